// Stand-in for the engine (Stride.Rendering.Compositing): written from the library's callers.
namespace Stride.Rendering.Compositing
{
    /// <summary>A renderer of a scene that a compositor runs each frame.</summary>
    public interface ISceneRenderer : IGraphicsRendererBase
    {
    }
}
