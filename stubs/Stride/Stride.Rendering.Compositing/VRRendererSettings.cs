// Stand-in for the engine (Stride.Rendering.Compositing): written from the library's callers.
using System.Collections.Generic;

namespace Stride.Rendering.Compositing
{
    /// <summary>How a camera renders to a headset.</summary>
    public class VRRendererSettings
    {
        public bool Enabled { get; set; }
        public bool IgnoreCameraRotation { get; set; } = true;
        public bool CopyMirror { get; set; } = true;
        public bool IgnoreDeviceRotation { get; set; }
        public bool IgnoreDevicePosition { get; set; }
        public bool RequestPassthrough { get; set; }
        /// <summary>The APIs to try, in order.</summary>
        public List<VRDeviceDescription> RequiredApis { get; } = new();
        public List<VROverlayRenderer> Overlays { get; } = new();
    }
}
