// Stand-in for the engine (Stride.Rendering.Compositing): written from the library's callers. Resolves nothing.
namespace Stride.Rendering.Compositing
{
    /// <summary>How a multisampled target is resolved into a plain one.</summary>
    public class MSAAResolver
    {
    }
}
