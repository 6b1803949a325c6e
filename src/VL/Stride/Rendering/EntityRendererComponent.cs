using Stride.Engine;
using Stride.Rendering;

namespace VL.Stride.Rendering
{
    /// <summary>
    /// Put on an entity to draw a renderer with the entity: in the render stage and render group given,
    /// once per frame or once per view.
    /// </summary>
    public class EntityRendererComponent : ActivableEntityComponent
    {
        public IGraphicsRendererBase Renderer { get; set; }
        public bool SingleCallPerFrame { get; set; }
        public DrawerRenderStage RenderStage { get; set; } = DrawerRenderStage.Opaque;
        public RenderGroup RenderGroup { get; set; }
    }
}
