// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System.Linq;
using Stride.Core.Mathematics;

namespace Stride.Engine
{
    /// <summary>
    /// Instances given by entities: those whose enabled InstanceComponent names the instancing
    /// component of this type as master; their world matrices, in order.
    /// </summary>
    public class InstancingEntityTransform : IInstancing
    {
        /// <summary>The instancing component whose type this is.</summary>
        public InstancingComponent Owner { get; internal set; }

        /// <summary>The world matrices of the instances as they are now.</summary>
        public Matrix[] WorldMatrices => Owner == null
            ? System.Array.Empty<Matrix>()
            : Owner.Instances.Where(i => i.Enabled && i.Entity != null).Select(i =>
            {
                i.Entity.Transform.UpdateWorldMatrix();
                return i.Entity.Transform.WorldMatrix;
            }).ToArray();

        public int InstanceCount => WorldMatrices.Length;

        public ModelTransformUsage ModelTransformUsage { get; set; }
    }
}
