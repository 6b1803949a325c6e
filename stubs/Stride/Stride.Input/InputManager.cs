// Stand-in for the engine (Stride.Input): written from the library's callers.
using System.Collections.Generic;

namespace Stride.Input
{
    /// <summary>The input of a game: the input sources of its windows.</summary>
    public class InputManager
    {
        public List<IInputSource> Sources { get; } = new();
    }
}
