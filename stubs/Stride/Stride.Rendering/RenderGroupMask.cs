// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using System;

namespace Stride.Rendering
{
    /// <summary>A set of render groups, one bit per group.</summary>
    [Flags]
    public enum RenderGroupMask : uint
    {
        None = 0,
        Group0 = 1u << 0,
        Group1 = 1u << 1,
        Group2 = 1u << 2,
        Group3 = 1u << 3,
        Group4 = 1u << 4,
        Group5 = 1u << 5,
        Group6 = 1u << 6,
        Group7 = 1u << 7,
        Group8 = 1u << 8,
        Group9 = 1u << 9,
        Group10 = 1u << 10,
        Group11 = 1u << 11,
        Group12 = 1u << 12,
        Group13 = 1u << 13,
        Group14 = 1u << 14,
        Group15 = 1u << 15,
        Group16 = 1u << 16,
        Group17 = 1u << 17,
        Group18 = 1u << 18,
        Group19 = 1u << 19,
        Group20 = 1u << 20,
        Group21 = 1u << 21,
        Group22 = 1u << 22,
        Group23 = 1u << 23,
        Group24 = 1u << 24,
        Group25 = 1u << 25,
        Group26 = 1u << 26,
        Group27 = 1u << 27,
        Group28 = 1u << 28,
        Group29 = 1u << 29,
        Group30 = 1u << 30,
        Group31 = 1u << 31,
        All = 0xFFFFFFFF,
    }
}
