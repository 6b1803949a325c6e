// Stand-in for the engine (Stride.Input): written from the library's callers.
using System.Collections.Generic;

namespace Stride.Input
{
    public interface IKeyboardDevice : IInputDevice
    {
        /// <summary>Keys held down now.</summary>
        IReadOnlySet<Keys> DownKeys { get; }
        /// <summary>Keys that went down this frame.</summary>
        IReadOnlySet<Keys> PressedKeys { get; }
        /// <summary>Keys that went up this frame.</summary>
        IReadOnlySet<Keys> ReleasedKeys { get; }
    }
}
