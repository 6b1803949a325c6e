// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;

namespace Stride.Graphics
{
    /// <summary>Extra options of a texture.</summary>
    [Flags]
    public enum TextureOptions
    {
        None = 0,
        Shared = 1,
        SharedNthandle = 2,
        SharedKeyedmutex = 4,
    }
}
