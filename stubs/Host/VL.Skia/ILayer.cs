// Stand-in for the host's runtime (VL.Skia): written from the library's callers.
namespace VL.Skia
{
    /// <summary>Something that draws itself on the canvas of the caller.</summary>
    public interface ILayer
    {
        void Render(CallerInfo caller);
    }
}
