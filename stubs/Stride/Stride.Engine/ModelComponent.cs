// Stand-in for the engine (Stride.Engine): written from the library's callers.
using Stride.Rendering;

namespace Stride.Engine
{
    /// <summary>Shows a model at the entity: the model, shadow casting and render group.</summary>
    public sealed class ModelComponent : ActivableEntityComponent
    {
        public ModelComponent() { }

        public ModelComponent(Model model) => Model = model;

        public Model Model { get; set; }

        public bool IsShadowCaster { get; set; } = true;

        public RenderGroup RenderGroup { get; set; }
    }
}
