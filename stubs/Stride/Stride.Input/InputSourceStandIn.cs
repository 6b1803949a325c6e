// Stand-in for the engine (Stride.Input): a device whose state the caller sets, for windows that open nowhere.
using System.Collections.Generic;
using Stride.Core.Mathematics;

namespace Stride.Input
{
    /// <summary>The input of a window that opens nowhere: one keyboard and one mouse the caller drives.</summary>
    public class InputSourceStandIn : IInputSource
    {
        public InputSourceStandIn(Vector2 surfaceSize)
        {
            Keyboard = new KeyboardStandIn { Source = this };
            Mouse = new MouseStandIn(surfaceSize) { Source = this };
            Devices = new IInputDevice[] { Mouse, Keyboard };
        }

        public KeyboardStandIn Keyboard { get; }
        public MouseStandIn Mouse { get; }
        public IReadOnlyList<IInputDevice> Devices { get; }

        public void NextFrame()
        {
            Keyboard.NextFrame();
            Mouse.NextFrame();
        }
    }
}
