// Stand-in for the engine (Stride.Rendering.Compositing): written from the library's callers. Draws nothing itself.
using System.Collections.Generic;

namespace Stride.Rendering.Compositing
{
    /// <summary>Scene renderers run one after the other.</summary>
    public class SceneRendererCollection : ISceneRenderer
    {
        public List<ISceneRenderer> Children { get; } = new();

        public void Draw(RenderDrawContext context)
        {
            foreach (var child in Children)
                child?.Draw(context);
        }
    }
}
