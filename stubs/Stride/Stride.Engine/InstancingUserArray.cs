// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System;
using Stride.Core.Mathematics;

namespace Stride.Engine
{
    /// <summary>Instances whose world matrices the caller gives as an array.</summary>
    public class InstancingUserArray : IInstancing
    {
        public Matrix[] WorldMatrices { get; private set; } = Array.Empty<Matrix>();

        public int InstanceCount { get; private set; }

        public ModelTransformUsage ModelTransformUsage { get; set; }

        /// <summary>Takes the first instanceCount matrices of the array.</summary>
        public void UpdateWorldMatrices(Matrix[] matrices, int instanceCount = -1)
        {
            matrices ??= Array.Empty<Matrix>();
            InstanceCount = instanceCount < 0 ? matrices.Length : Math.Min(instanceCount, matrices.Length);
            WorldMatrices = matrices;
        }
    }
}
