/*
 * Hands out the fixed thread group count it was set to, which is (1,1,1) until set.
 */
using Stride.Core.Mathematics;
using Stride.Rendering;
using VL.Core;

namespace VL.Stride.Rendering.ComputeEffect
{
    /// <summary>
    /// Dispatches with the thread group count it is given.
    /// </summary>
    public sealed class DirectComputeEffectDispatcher : IComputeEffectDispatcher
    {
        public DirectComputeEffectDispatcher(NodeContext nodeContext)
        {
            NodeContext = nodeContext;
        }

        public NodeContext NodeContext { get; }

        public Int3 ThreadGroupCount { get; set; } = Int3.One;

        public IComputeEffectDispatcher Output => this;

        /// <summary>
        /// The thread group size is ignored and the count is used as given: with a size of (8,8,1)
        /// and a count of (4,4,1), the dispatch covers 32×32×1 threads.
        /// </summary>
        public Int3 GetThreadGroupCount(RenderDrawContext context, Int3 threadGroupSize) => ThreadGroupCount;
    }
}
