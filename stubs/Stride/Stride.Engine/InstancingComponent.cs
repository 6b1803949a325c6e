// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System.Collections.Generic;

namespace Stride.Engine
{
    /// <summary>Draws the entity's model once per instance of its instancing type.</summary>
    public sealed class InstancingComponent : ActivableEntityComponent
    {
        private readonly List<InstanceComponent> instances = new List<InstanceComponent>();
        private IInstancing type;

        public IInstancing Type
        {
            get => type;
            set
            {
                if (type is InstancingEntityTransform old && old.Owner == this) old.Owner = null;
                type = value;
                if (type is InstancingEntityTransform entityTransform) entityTransform.Owner = this;
            }
        }

        /// <summary>The instance components that name this component as master, in the order they did.</summary>
        public IReadOnlyList<InstanceComponent> Instances => instances;

        internal void AddInstance(InstanceComponent instance) => instances.Add(instance);

        internal void RemoveInstance(InstanceComponent instance) => instances.Remove(instance);
    }
}
