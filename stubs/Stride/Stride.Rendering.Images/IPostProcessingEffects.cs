// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers.
namespace Stride.Rendering.Images
{
    /// <summary>Post effects a camera's image goes through.</summary>
    public interface IPostProcessingEffects
    {
    }
}
