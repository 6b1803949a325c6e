// Stand-in for the engine (Stride.Input): a device whose state the caller sets, for windows that open nowhere.
using System.Collections.Generic;

namespace Stride.Input
{
    /// <summary>A keyboard whose keys the caller presses and releases; NextFrame ends the frame.</summary>
    public class KeyboardStandIn : IKeyboardDevice
    {
        private readonly HashSet<Keys> down = new(), pressed = new(), released = new();

        public string Name => "Keyboard";
        public IInputSource Source { get; set; }
        public IReadOnlySet<Keys> DownKeys => down;
        public IReadOnlySet<Keys> PressedKeys => pressed;
        public IReadOnlySet<Keys> ReleasedKeys => released;

        public void Press(Keys key)
        {
            if (down.Add(key))
                pressed.Add(key);
        }

        public void Release(Keys key)
        {
            if (down.Remove(key))
                released.Add(key);
        }

        /// <summary>Pressed and released keys last one frame; held keys stay down.</summary>
        public void NextFrame()
        {
            pressed.Clear();
            released.Clear();
        }
    }
}
