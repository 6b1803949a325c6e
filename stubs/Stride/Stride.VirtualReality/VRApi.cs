// Stand-in for the engine (Stride.VirtualReality): written from the library's callers.
namespace Stride.VirtualReality
{
    public enum VRApi
    {
        OpenXR,
        Oculus,
        OpenVR,
    }
}
