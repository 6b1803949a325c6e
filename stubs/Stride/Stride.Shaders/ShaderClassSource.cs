// Stand-in for the engine (Stride.Shaders): written from the library's callers.
namespace Stride.Shaders
{
    /// <summary>A shader class known by name only (its code lives in a shader file).</summary>
    public sealed class ShaderClassSource : ShaderClassCode
    {
        public ShaderClassSource(string className) { ClassName = className; }

        /// <summary>A generic shader class with its arguments, e.g. ComputeColorConstant&lt;float4&gt;.</summary>
        public ShaderClassSource(string className, params object[] genericArguments)
        {
            ClassName = className;
            GenericArguments = genericArguments;
        }

        public object[] GenericArguments { get; }
    }
}
