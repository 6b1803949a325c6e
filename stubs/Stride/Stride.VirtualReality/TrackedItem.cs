// Stand-in for the engine (Stride.VirtualReality): written from the library's callers.
namespace Stride.VirtualReality
{
    /// <summary>A tracked object of a VR system.</summary>
    public abstract class TrackedItem
    {
    }
}
