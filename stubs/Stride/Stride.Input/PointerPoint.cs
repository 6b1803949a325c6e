// Stand-in for the engine (Stride.Input): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Input
{
    /// <summary>One pointer (finger or mouse) of a pointer device.</summary>
    public class PointerPoint
    {
        public int Id { get; set; }
        public Vector2 Position { get; set; }
        public Vector2 Delta { get; set; }
        public bool IsDown { get; set; }
    }
}
