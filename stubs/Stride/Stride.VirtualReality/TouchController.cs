// Stand-in for the engine (Stride.VirtualReality): written from the library's callers.
namespace Stride.VirtualReality
{
    /// <summary>A hand controller of a VR system.</summary>
    public abstract class TouchController
    {
    }
}
