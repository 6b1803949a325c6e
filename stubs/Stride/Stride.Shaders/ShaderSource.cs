// Stand-in for the engine (Stride.Shaders): written from the library's callers.
namespace Stride.Shaders
{
    /// <summary>Source of a shader: a class by name, a class with its code, or a mixin of those.</summary>
    public abstract class ShaderSource
    {
    }
}
