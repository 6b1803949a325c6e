// Stand-in for the engine (Stride.Input): written from the library's callers.
using System.Collections.Generic;

namespace Stride.Input
{
    /// <summary>A source of input devices (a window's keyboard, mouse and pointers).</summary>
    public interface IInputSource
    {
        IReadOnlyList<IInputDevice> Devices { get; }
    }
}
