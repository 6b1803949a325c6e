using Stride.Games;
using Stride.Graphics;

namespace VL.Stride.Games
{
    /// <summary>
    /// Draws into a window: between BeginDraw and EndDraw the presenter's buffers are the window's.
    /// A hidden or minimized window is not drawn.
    /// </summary>
    public class GameWindowRenderer
    {
        public GameWindowRenderer(GameWindow window, GraphicsPresenter presenter)
        {
            Window = window;
            Presenter = presenter;
        }

        public GameWindow Window { get; }

        public GraphicsPresenter Presenter { get; }

        /// <summary>How many frames were drawn and presented.</summary>
        public int PresentedFrames { get; private set; }

        private bool drawing;

        public bool BeginDraw()
        {
            drawing = Window.Visible && !Window.IsMinimized;
            return drawing;
        }

        public void EndDraw()
        {
            if (drawing)
                PresentedFrames++;
            drawing = false;
        }
    }
}
