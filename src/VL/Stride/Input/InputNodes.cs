/*
 * Each query returns false for a null device, so a node can be wired before any device exists.
 * Otherwise it looks the key or button up in one of the device's sets: Down holds what is held
 * now, Pressed what went down and Released what went up since the previous input update.
 */
using Stride.Input;

namespace VL.Stride.Input
{
    /// <summary>Key and button queries that tolerate a missing device (no device: nothing is down).</summary>
    public static class InputNodes
    {
        public static bool IsKeyDown(IKeyboardDevice keyboard, Keys key) => keyboard != null && keyboard.DownKeys.Contains(key);

        public static bool IsKeyPressed(IKeyboardDevice keyboard, Keys key) => keyboard != null && keyboard.PressedKeys.Contains(key);

        public static bool IsKeyReleased(IKeyboardDevice keyboard, Keys key) => keyboard != null && keyboard.ReleasedKeys.Contains(key);

        public static bool IsButtonDown(IMouseDevice mouse, MouseButton button) => mouse != null && mouse.DownButtons.Contains(button);

        public static bool IsButtonPressed(IMouseDevice mouse, MouseButton button) => mouse != null && mouse.PressedButtons.Contains(button);

        public static bool IsButtonReleased(IMouseDevice mouse, MouseButton button) => mouse != null && mouse.ReleasedButtons.Contains(button);
    }
}
