using Stride.Rendering;
using Stride.Shaders;

namespace VL.Stride.Rendering
{
    /// <summary>
    /// The parameters by which a mesh asks the effect it is drawn with to be extended: the name of a
    /// material extension or a shader, each with the flag that it is to be used.
    /// </summary>
    public static class VLEffectParameters
    {
        public static readonly PermutationParameterKey<bool> EnableExtensionNameMesh = ParameterKeys.NewPermutation(false, "VLEffectParameters.EnableExtensionNameMesh");
        public static readonly PermutationParameterKey<string> MaterialExtensionNameMesh = ParameterKeys.NewPermutation<string>(null, "VLEffectParameters.MaterialExtensionNameMesh");
        public static readonly PermutationParameterKey<bool> EnableExtensionShaderMesh = ParameterKeys.NewPermutation(false, "VLEffectParameters.EnableExtensionShaderMesh");
        public static readonly PermutationParameterKey<ShaderSource> MaterialExtensionShaderMesh = ParameterKeys.NewPermutation<ShaderSource>(null, "VLEffectParameters.MaterialExtensionShaderMesh");
    }
}
