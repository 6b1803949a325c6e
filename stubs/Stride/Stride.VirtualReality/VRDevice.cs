// Stand-in for the engine (Stride.VirtualReality): written from the library's callers.
using System;

namespace Stride.VirtualReality
{
    /// <summary>A headset the engine reports; the caller says what it supports. Shows nothing.</summary>
    public class VRDevice
    {
        public bool SupportsPassthrough { get; set; }
        public bool IsPassthroughRunning { get; private set; }

        /// <summary>Starts passthrough until the returned value is disposed.</summary>
        public IDisposable StartPassthrough()
        {
            if (!SupportsPassthrough)
                throw new NotSupportedException("The device does not support passthrough.");
            IsPassthroughRunning = true;
            return new Stop(this);
        }

        private sealed class Stop : IDisposable
        {
            private VRDevice device;
            public Stop(VRDevice device) => this.device = device;
            public void Dispose()
            {
                if (device != null)
                    device.IsPassthroughRunning = false;
                device = null;
            }
        }
    }
}
