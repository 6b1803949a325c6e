/*
 * Wraps a ShaderFX value so that it carries its own built shader graph. The value is treated as a
 * compute node, and ShaderGraph.BuildFinalShaderGraph turns that node into a void graph. The void
 * graph and the original value are then paired in a Do<T>, which is returned through the out pin.
 */
#pragma warning disable 1591

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.RootVar
{
    public static partial class _Operations_
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "ESfOqYEtQfoOiFCz0mBVWq")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)2)]
        public static void BuildRootVal<T2, T>
        (
            [VL.Core.Import.PinAttribute(Name = "Val")] 
            T2 Val_In,
        
            [VL.Core.Import.PinAttribute(Name = "Output")] 
            out VL.Stride.Shaders.ShaderFX.Control.Do<T> Output_Out
        )
            where T2 : VL.Stride.Shaders.ShaderFX.IComputeValue<T>
        {
            Output_Out = default;
            {
                // The generic constraint only guarantees IComputeValue<T>, so this cast depends on
                // the value also being an IComputeNode. If it is not, the cast throws an
                // InvalidCastException.
                global::Stride.Rendering.Materials.IComputeNode _in_ShaderFX_In = (global::Stride.Rendering.Materials.IComputeNode)Val_In;
                // Left null, so the graph is built from the value's own node without extra nodes.
                global::System.Collections.Generic.IEnumerable<global::Stride.Rendering.Materials.IComputeNode> _extraNodes_ShaderFX_In = default;
                VL.Stride.Shaders.ShaderFX.IComputeVoid _Void_ShaderFX_OUT = default;
                _Void_ShaderFX_OUT = global::VL.Stride.Shaders.ShaderFX.ShaderGraph.BuildFinalShaderGraph(_in_ShaderFX_In, _extraNodes_ShaderFX_In);
                VL.Stride.Shaders.ShaderFX.IComputeValue<T> _Value_ShaderFX_OUT = default;
                // The original value is passed through as the result, while the void part carries
                // the built graph.
                _Value_ShaderFX_OUT = Val_In;
                var _AggregatedIO_OUT = default(VL.Stride.Shaders.ShaderFX.Control.Do<T>);
                _AggregatedIO_OUT = (new VL.Stride.Shaders.ShaderFX.Control.Do<T>(_Void_ShaderFX_OUT, _Value_ShaderFX_OUT));
                Output_Out = _AggregatedIO_OUT;
            }
        }
    }
}
#pragma warning restore 1591
