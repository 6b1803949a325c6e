// Stand-in for the engine (Stride.Rendering.Compositing): written from the library's callers.
namespace Stride.Rendering.Compositing
{
    /// <summary>A scene renderer that draws only while enabled.</summary>
    public abstract class SceneRendererBase : ISceneRenderer, IGraphicsRendererCore
    {
        public bool Enabled { get; set; } = true;

        public void Draw(RenderDrawContext context)
        {
            if (Enabled)
                DrawCore(context);
        }

        protected abstract void DrawCore(RenderDrawContext context);
    }
}
