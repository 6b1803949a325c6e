// Stand-in for the engine (Stride.Input): a device whose state the caller sets, for windows that open nowhere.
using System.Collections.Generic;
using Stride.Core.Mathematics;

namespace Stride.Input
{
    /// <summary>A mouse (and pointer) whose position, buttons and wheel the caller sets; NextFrame ends the frame.</summary>
    public class MouseStandIn : IMouseDevice
    {
        private readonly HashSet<MouseButton> down = new(), pressed = new(), released = new();
        private readonly List<PointerPoint> pressedPointers = new(), downPointers = new(), releasedPointers = new();
        private readonly List<InputEvent> events = new();

        public MouseStandIn(Vector2 surfaceSize) => SurfaceSize = surfaceSize;
        public IInputSource Source { get; set; }

        public string Name => "Mouse";
        public Vector2 Position { get; private set; }
        public Vector2 Delta { get; private set; }
        public Vector2 SurfaceSize { get; set; }
        public float SurfaceAspectRatio => SurfaceSize.Y != 0 ? SurfaceSize.X / SurfaceSize.Y : 1f;
        public IReadOnlySet<MouseButton> DownButtons => down;
        public IReadOnlySet<MouseButton> PressedButtons => pressed;
        public IReadOnlySet<MouseButton> ReleasedButtons => released;
        public float WheelDelta { get; private set; }
        public IReadOnlyList<PointerPoint> PressedPointers => pressedPointers;
        public IReadOnlyList<PointerPoint> DownPointers => downPointers;
        public IReadOnlyList<PointerPoint> ReleasedPointers => releasedPointers;
        public IReadOnlyList<InputEvent> Events => events;

        /// <summary>Moves the mouse to a position normalized to the surface (0..1).</summary>
        public void MoveTo(Vector2 position)
        {
            Delta += position - Position;
            Position = position;
            events.Add(NewEvent(PointerEventType.Moved));
        }

        /// <summary>
        /// No MouseButtonEvent goes into Events for any button, and only Left adds pointer events;
        /// Stride's mouse reports every button change as a MouseButtonEvent.
        /// </summary>
        public void SetButton(MouseButton button, bool isDown)
        {
            if (isDown && down.Add(button))
            {
                pressed.Add(button);
                if (button == MouseButton.Left)
                {
                    var point = Point(true);
                    pressedPointers.Add(point);
                    downPointers.Add(point);
                    events.Add(NewEvent(PointerEventType.Pressed));
                }
            }
            else if (!isDown && down.Remove(button))
            {
                released.Add(button);
                if (button == MouseButton.Left)
                {
                    downPointers.Clear();
                    releasedPointers.Add(Point(false));
                    events.Add(NewEvent(PointerEventType.Released));
                }
            }
        }

        /// <summary>
        /// Wheel motion adds no event here; Stride's mouse also raises a MouseWheelEvent.
        /// </summary>
        public void Scroll(float delta) => WheelDelta += delta;

        /// <summary>Ends the frame: the deltas and the pressed/released sets and events of this frame go.</summary>
        public void NextFrame()
        {
            Delta = default;
            WheelDelta = 0;
            pressed.Clear();
            released.Clear();
            pressedPointers.Clear();
            releasedPointers.Clear();
            events.Clear();
            for (int i = 0; i < downPointers.Count; i++)
                downPointers[i] = Point(true);
        }

        private PointerPoint Point(bool isDown) => new PointerPoint { Id = 0, Position = Position, Delta = Delta, IsDown = isDown };

        private PointerEvent NewEvent(PointerEventType type) => new PointerEvent
        {
            Device = this, PointerId = 0, Position = Position, Delta = Delta, EventType = type, IsDown = down.Contains(MouseButton.Left)
        };
    }
}
