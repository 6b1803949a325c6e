// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>Something that draws itself into the render draw context it is given.</summary>
    public interface IGraphicsRendererBase
    {
        void Draw(RenderDrawContext context);
    }
}
