// Stand-in for the engine (Stride.Shaders): written from the library's callers.
namespace Stride.Shaders
{
    /// <summary>A shader class given with its source code.</summary>
    public sealed class ShaderClassString : ShaderClassCode
    {
        public ShaderClassString(string className, string shaderSourceCode)
        {
            ClassName = className;
            ShaderSourceCode = shaderSourceCode;
        }

        public string ShaderSourceCode { get; }
    }
}
