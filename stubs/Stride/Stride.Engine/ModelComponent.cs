// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System.Collections.Generic;
using Stride.Rendering;

namespace Stride.Engine
{
    /// <summary>Shows a model at the entity: the model, the materials that replace the model's own by index, shadow casting and render group.</summary>
    public sealed class ModelComponent : ActivableEntityComponent
    {
        public ModelComponent() { }

        public ModelComponent(Model model) => Model = model;

        public Model Model { get; set; }

        /// <summary>Materials by the index of the model's material they replace.</summary>
        public Dictionary<int, Material> Materials { get; } = new Dictionary<int, Material>();

        public bool IsShadowCaster { get; set; } = true;

        public RenderGroup RenderGroup { get; set; }
    }
}
