using System.Collections.Generic;
using VL.Stride.Shaders.ShaderFX;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables
{
    /// <summary>
    /// Operations on shader variables that the graph nodes share.
    /// </summary>
    public static partial class _Operations_
    {
        /// <summary>
        /// The value of a variable; an unconnected variable gives the default as a constant.
        /// </summary>
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void GetVarValue<T>(SetVar<T> Input, T Default, out IComputeValue<T> Output)
        {
            Output = Input != null ? new GetVar<T>(Input) : (IComputeValue<T>)new Constant<T>(Default);
        }

        /// <summary>
        /// Declares a local variable named Name and assigns the value to it.
        /// </summary>
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void DeclAndSetVar<TValue, T>(string Name, TValue Value, out SetVar<T> Output) where TValue : IComputeValue<T>
        {
            Output = ShaderFXUtils.DeclAndSetVar<T>(Name, Value);
        }

        /// <summary>
        /// A constant, read through a variable of its own.
        /// </summary>
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void GetConstant<T>(T Value, out GetVar<T> Output)
        {
            Output = new GetVar<T>(ShaderFXUtils.DeclAndSetVar<T>("Constant", new Constant<T>(Value)));
        }

        /// <summary>
        /// A variable holding the stream of the given semantic.
        /// </summary>
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void Semantic<T>(string Semantic, string Name, out SetVar<T> Output)
        {
            Output = ShaderFXUtils.Semantic<T>(Semantic, Name);
        }

        /// <summary>
        /// Writes a value into the stream of the given semantic.
        /// </summary>
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void SetSemantic<T>(IComputeValue<T> Input, string Semantic, string Name, out SetVar<T> Output)
        {
            Output = ShaderFXUtils.SetSemantic<T>(Input, Semantic, Name);
        }

        /// <summary>
        /// A variable holding a constant.
        /// </summary>
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void Constant<T>(T Value, out SetVar<T> Output)
        {
            Output = ShaderFXUtils.DeclAndSetVar<T>("Constant", new Constant<T>(Value));
        }

        /// <summary>
        /// A composition entry: the value of the variable (or the default) under the given name.
        /// </summary>
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Advanced)]
        public static void CreateComposition<T>(string Name, SetVar<T> Input, T Default, out KeyValuePair<string, global::Stride.Rendering.Materials.IComputeNode> Output)
        {
            GetVarValue(Input, Default, out var value);
            Output = new KeyValuePair<string, global::Stride.Rendering.Materials.IComputeNode>(Name, value);
        }
    }
}
