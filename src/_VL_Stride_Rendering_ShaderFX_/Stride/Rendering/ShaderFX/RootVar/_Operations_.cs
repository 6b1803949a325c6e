using VL.Stride.Shaders.ShaderFX;
using VL.Stride.Shaders.ShaderFX.Control;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.RootVar
{
    public static partial class _Operations_
    {
        /// <summary>
        /// The value of a variable (or the default of T) together with the final graph built from it.
        /// </summary>
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void BuildRootVar<T, AdM>(SetVar<T> Var_In, out Do<T> Output_Out) where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            AdM.CreateDefault(out T defaultValue);
            Variables._Operations_.GetVarValue(Var_In, defaultValue, out var value);
            BuildRootVal<IComputeValue<T>, T>(value, out Output_Out);
        }

        /// <summary>
        /// Declares a local variable named Name and assigns the value to it.
        /// </summary>
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void DeclAndSetVar<TValue, T>(string Name, TValue Value, out SetVar<T> Output) where TValue : IComputeValue<T>
            => Variables._Operations_.DeclAndSetVar<TValue, T>(Name, Value, out Output);
    }
}
