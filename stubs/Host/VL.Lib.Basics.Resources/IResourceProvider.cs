// Stand-in for the host's runtime (VL.Lib.Basics.Resources): written from the library's callers.
namespace VL.Lib.Basics.Resources
{
    /// <summary>Hands out handles to a shared resource; the resource lives while handles are held.</summary>
    public interface IResourceProvider<out T>
    {
        IResourceHandle<T> GetHandle();
    }
}
