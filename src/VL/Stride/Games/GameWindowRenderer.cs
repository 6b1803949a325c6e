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

        private bool drawing;

        public bool BeginDraw()
        {
            drawing = Window.Visible && !Window.IsMinimized;
            return drawing;
        }

        /// <summary>Ends the frame begun (presenting is the stand-in's: nothing is shown).</summary>
        public void EndDraw()
        {
            drawing = false;
        }
    }
}
