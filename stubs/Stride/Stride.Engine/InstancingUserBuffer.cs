// Stand-in for the engine (Stride.Engine): written from the library's callers.
using Stride.Core.Mathematics;
using Stride.Graphics;

namespace Stride.Engine
{
    /// <summary>Instances whose world matrices (and their inverses) the caller gives as buffers, with their count and bounds.</summary>
    public class InstancingUserBuffer : IInstancing
    {
        public Buffer InstanceWorldBuffer { get; set; }

        public Buffer InstanceWorldInverseBuffer { get; set; }

        public int InstanceCount { get; set; }

        public BoundingBox BoundingBox { get; set; }

        public ModelTransformUsage ModelTransformUsage { get; set; }
    }
}
