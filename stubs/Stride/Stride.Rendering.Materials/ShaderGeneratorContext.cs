// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>What generating shader source collects besides the source: the parameters.</summary>
    public class ShaderGeneratorContext
    {
        public ParameterCollection Parameters { get; set; } = new ParameterCollection();
    }
}
