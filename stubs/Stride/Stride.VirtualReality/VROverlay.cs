// Stand-in for the engine (Stride.VirtualReality): written from the library's callers.
namespace Stride.VirtualReality
{
    /// <summary>A flat panel shown inside a VR view.</summary>
    public abstract class VROverlay
    {
    }
}
