// Stand-in for the engine (Stride.Input): written from the library's callers.
using System.Collections.Generic;

namespace Stride.Input
{
    public interface IMouseDevice : IPointerDevice
    {
        IReadOnlySet<MouseButton> DownButtons { get; }
        IReadOnlySet<MouseButton> PressedButtons { get; }
        IReadOnlySet<MouseButton> ReleasedButtons { get; }
        float WheelDelta { get; }
    }
}
