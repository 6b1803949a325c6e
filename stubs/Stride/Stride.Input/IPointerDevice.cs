// Stand-in for the engine (Stride.Input): written from the library's callers.
using System.Collections.Generic;
using Stride.Core.Mathematics;

namespace Stride.Input
{
    public interface IPointerDevice : IInputDevice
    {
        /// <summary>Position of the primary pointer, normalized to the surface (0..1).</summary>
        Vector2 Position { get; }
        /// <summary>Movement of the primary pointer since the last frame, normalized to the surface.</summary>
        Vector2 Delta { get; }
        Vector2 SurfaceSize { get; }
        float SurfaceAspectRatio { get; }
        IReadOnlyList<PointerPoint> PressedPointers { get; }
        IReadOnlyList<PointerPoint> DownPointers { get; }
        IReadOnlyList<PointerPoint> ReleasedPointers { get; }
        /// <summary>The events of this frame, in the order they happened.</summary>
        IReadOnlyList<InputEvent> Events { get; }
    }
}
