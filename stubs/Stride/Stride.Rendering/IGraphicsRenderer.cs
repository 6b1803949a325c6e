// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>A renderer that draws when asked.</summary>
    public interface IGraphicsRenderer : IGraphicsRendererBase
    {
    }
}
