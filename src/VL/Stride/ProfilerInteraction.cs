using Stride.Input;
using Stride.Profiling;

namespace VL.Stride
{
    /// <summary>
    /// The keyboard shortcuts of the game profiler: Ctrl+Shift+P switches it on and off; while on, F1
    /// cycles what it shows, F2 switches the order, +/- change the refresh time (by 100 ms, at least
    /// 100 ms) and Page Up/Down turn the result pages (from page 1).
    /// </summary>
    public class ProfilerInteraction
    {
        public IKeyboardDevice Keyboard { get; set; }
        public bool Enabled { get; set; }
        public GameProfilingResults FilteringMode { get; set; } = GameProfilingResults.Fps;
        public GameProfilingSorting SortingMode { get; set; } = GameProfilingSorting.ByTime;
        /// <summary>Milliseconds between refreshes of the results.</summary>
        public float RefreshTime { get; set; } = 500f;
        public int ResultPage { get; set; } = 1;

        public void Update()
        {
            var keyboard = Keyboard;
            if (keyboard == null)
                return;
            bool Down(Keys key) => keyboard.DownKeys.Contains(key);
            bool Pressed(Keys key) => keyboard.PressedKeys.Contains(key);
            if ((Down(Keys.LeftCtrl) || Down(Keys.RightCtrl)) && (Down(Keys.LeftShift) || Down(Keys.RightShift)) && Pressed(Keys.P))
                Enabled = !Enabled;
            if (!Enabled)
                return;
            if (Pressed(Keys.F1))
                FilteringMode = (GameProfilingResults)(((int)FilteringMode + 1) % 3);
            if (Pressed(Keys.F2))
                SortingMode = SortingMode == GameProfilingSorting.ByTime ? GameProfilingSorting.ByName : GameProfilingSorting.ByTime;
            if (Pressed(Keys.Add))
                RefreshTime += 100f;
            if (Pressed(Keys.Subtract))
                RefreshTime = System.Math.Max(100f, RefreshTime - 100f);
            if (Pressed(Keys.PageDown))
                ResultPage++;
            if (Pressed(Keys.PageUp))
                ResultPage = System.Math.Max(1, ResultPage - 1);
        }
    }
}
