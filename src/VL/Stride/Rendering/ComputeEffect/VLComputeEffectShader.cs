using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Rendering;
using Stride.Shaders;

namespace VL.Stride.Rendering.ComputeEffect
{
    /// <summary>
    /// A compute shader made from a shader graph. Drawing it updates its effect, sets its thread group size and
    /// runs one dispatch with the thread group count its dispatcher gives.
    /// </summary>
    public sealed class VLComputeEffectShader : IGraphicsRendererBase
    {
        static readonly ValueParameterKey<Int3> threadGroupSizeKey = ParameterKeys.NewValue<Int3>(default, "ShaderFX.ThreadGroupSize");

        public VLComputeEffectShader(DynamicEffectInstance effectInstance)
        {
            EffectInstance = effectInstance;
        }

        public DynamicEffectInstance EffectInstance { get; }

        public ParameterCollection Parameters => EffectInstance.Parameters;

        public ShaderSource Source => EffectInstance.Source;

        public Int3 ThreadGroupSize { get; set; } = Int3.One;

        public IComputeEffectDispatcher Dispatcher { get; set; }

        /// <summary>The thread group counts of the dispatches run so far.</summary>
        public List<Int3> Dispatches { get; } = new List<Int3>();

        public void Draw(RenderDrawContext context)
        {
            EffectInstance.UpdateEffect(context?.GraphicsDevice);
            Parameters.Set(threadGroupSizeKey, ThreadGroupSize);
            var count = Dispatcher?.GetThreadGroupCount(context, ThreadGroupSize) ?? Int3.One;
            if (count.X > 0 && count.Y > 0 && count.Z > 0)
                Dispatches.Add(count);
        }
    }
}
