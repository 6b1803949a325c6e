using VL.Stride.Shaders.ShaderFX;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering
{
    // The variable operations, also under this name for the nodes of the namespaces below that call them so.
    public static partial class _Operations_
    {
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void GetVarValue<T>(SetVar<T> Input, T Default, out IComputeValue<T> Output)
            => ShaderFX.Variables._Operations_.GetVarValue(Input, Default, out Output);

        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void DeclAndSetVar<TValue, T>(string Name, TValue Value, out SetVar<T> Output) where TValue : IComputeValue<T>
            => ShaderFX.Variables._Operations_.DeclAndSetVar<TValue, T>(Name, Value, out Output);
    }
}
