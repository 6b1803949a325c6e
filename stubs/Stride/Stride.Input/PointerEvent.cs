// Stand-in for the engine (Stride.Input): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Input
{
    public class PointerEvent : InputEvent
    {
        public int PointerId { get; set; }
        public Vector2 Position { get; set; }
        public Vector2 Delta { get; set; }
        public PointerEventType EventType { get; set; }
        public bool IsDown { get; set; }
    }
}
