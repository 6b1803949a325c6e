// Stand-in for the engine (Stride.Shaders): written from the library's callers.
namespace Stride.Shaders
{
    /// <summary>A shader class, named.</summary>
    public abstract class ShaderClassCode : ShaderSource
    {
        public string ClassName { get; protected set; }
    }
}
