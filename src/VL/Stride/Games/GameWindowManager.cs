using Stride.Games;

namespace VL.Stride.Games
{
    /// <summary>Owns a window and the renderer that draws into it.</summary>
    public class GameWindowManager
    {
        public GameWindowManager(GameWindowRenderer gameWindowRenderer)
        {
            GameWindowRenderer = gameWindowRenderer;
        }

        public GameWindowRenderer GameWindowRenderer { get; }

        public GameWindow Window => GameWindowRenderer.Window;
    }
}
