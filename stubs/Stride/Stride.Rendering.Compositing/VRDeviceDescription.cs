// Stand-in for the engine (Stride.Rendering.Compositing): written from the library's callers.
using Stride.VirtualReality;

namespace Stride.Rendering.Compositing
{
    /// <summary>A VR API to try and the resolution scale to render at with it.</summary>
    public class VRDeviceDescription
    {
        public VRApi Api { get; set; }
        public float ResolutionScale { get; set; } = 1f;
    }
}
