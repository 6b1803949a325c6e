using VL.Stride.Shaders.ShaderFX;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys
{
    // The variable operations, also under this name for the transformation key nodes that call them so.
    public static partial class _Operations_
    {
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void DeclAndSetVar<TValue, T>(string Name, TValue Value, out SetVar<T> Output) where TValue : IComputeValue<T>
            => Variables._Operations_.DeclAndSetVar<TValue, T>(Name, Value, out Output);

        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void DeclAndSetVar<T>(string Name, IComputeValue<T> Value, out SetVar<T> Output)
            => Output = ShaderFXUtils.DeclAndSetVar(Name, Value);
    }
}
