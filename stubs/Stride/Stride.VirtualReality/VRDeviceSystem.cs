// Stand-in for the engine (Stride.VirtualReality): written from the library's callers.
namespace Stride.VirtualReality
{
    /// <summary>The game's VR service: the device in use, null when there is none.</summary>
    public class VRDeviceSystem
    {
        public VRDevice Device { get; set; }
    }
}
