using Stride.Core.Mathematics;
using Stride.Rendering;

namespace VL.Stride.Rendering.ComputeEffect
{
    /// <summary>
    /// Decides how many thread groups a compute shader is dispatched with.
    /// </summary>
    public interface IComputeEffectDispatcher
    {
        /// <summary>The thread group count for a shader with the given thread group size.</summary>
        Int3 GetThreadGroupCount(RenderDrawContext context, Int3 threadGroupSize);
    }
}
