using System.Collections.Immutable;
using Stride.Rendering;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode
{
    /// <summary>
    /// Sets one input of a shader class in the parameter collections it was generated into. The input manager
    /// hands each setter the collections and the class name; the setter's key is the class name, a dot and its name.
    /// </summary>
    [global::VL.Core.Import.NameAttribute("IInputSetter")]
    public interface IInputSetter_I
    {
        IInputSetter_I SetAcessor(ImmutableArray<global::Stride.Rendering.ParameterCollection> Parameter_Collections_In, string Class_Name_In);
    }
}
