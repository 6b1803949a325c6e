// Stand-in for the engine (Stride.Games): a window that opens nowhere; it holds the title, bounds and state asked for.
using Stride.Core.Mathematics;

namespace Stride.Games
{
    public class GameWindow
    {
        private bool isFullscreen;

        public GameWindow(Int2 size)
        {
            PreferredWindowedSize = size;
            PreferredFullscreenSize = new Int2(1920, 1080);
            ClientBounds = new Rectangle(0, 0, size.X, size.Y);
        }

        public string Title { get; set; } = "";
        public bool IsMouseVisible { get; set; } = true;
        public bool IsBorderLess { get; set; }
        public bool AllowUserResizing { get; set; } = true;
        public Int2 Position { get; set; }
        /// <summary>The drawable area: its size; X and Y stay 0.</summary>
        public Rectangle ClientBounds { get; private set; }
        public bool Visible { get; set; } = true;
        public bool IsMinimized { get; set; }
        public bool Focused { get; set; }
        public Int2 PreferredFullscreenSize { get; set; }
        public Int2 PreferredWindowedSize { get; set; }

        /// <summary>Entering takes the preferred fullscreen size, leaving the preferred windowed size.</summary>
        public bool IsFullscreen
        {
            get => isFullscreen;
            set
            {
                isFullscreen = value;
                var size = value ? PreferredFullscreenSize : PreferredWindowedSize;
                ClientBounds = new Rectangle(0, 0, size.X, size.Y);
            }
        }

        /// <summary>Resizes the window; while fullscreen the new size is kept for when it leaves.</summary>
        public void SetSize(Int2 size)
        {
            PreferredWindowedSize = size;
            if (!isFullscreen)
                ClientBounds = new Rectangle(0, 0, size.X, size.Y);
        }
    }
}
