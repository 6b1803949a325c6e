// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;

namespace Stride.Engine
{
    /// <summary>Instances given by the entities whose InstanceComponent names this instancing's component as master: their world matrices, in order.</summary>
    public class InstancingEntityTransform : IInstancing
    {
        private readonly List<InstanceComponent> instances = new List<InstanceComponent>();

        public Matrix[] WorldMatrices { get; private set; } = System.Array.Empty<Matrix>();

        public int InstanceCount => WorldMatrices.Length;

        public ModelTransformUsage ModelTransformUsage { get; set; }

        public void AddInstance(InstanceComponent instance)
        {
            if (!instances.Contains(instance)) instances.Add(instance);
        }

        public void RemoveInstance(InstanceComponent instance) => instances.Remove(instance);

        public IReadOnlyList<InstanceComponent> Instances => instances;

        public void Update()
        {
            WorldMatrices = instances.Where(i => i.Enabled && i.Entity != null).Select(i =>
            {
                i.Entity.Transform.UpdateWorldMatrix();
                return i.Entity.Transform.WorldMatrix;
            }).ToArray();
        }
    }
}
