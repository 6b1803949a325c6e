// Stand-in for the engine (Stride.Rendering.Compositing): written from the library's callers. Draws nothing itself.
using System.Collections.Generic;

namespace Stride.Rendering.Compositing
{
    /// <summary>What a game draws each frame: its render stages and features and the scene renderers.</summary>
    public class GraphicsCompositor
    {
        public ISceneRenderer Game { get; set; }
        public ISceneRenderer SingleView { get; set; }
        public List<RenderStage> RenderStages { get; } = new();
        public List<RootRenderFeature> RenderFeatures { get; } = new();
    }
}
