// Stand-in for the engine (Stride.Engine): written from the library's callers.
using Stride.Games;
using Stride.Graphics;

namespace Stride.Engine
{
    public class Game : GameBase
    {
        public Game(GraphicsDevice graphicsDevice, GraphicsContext graphicsContext) : base(graphicsDevice, graphicsContext)
        {
        }

        public Stride.Data.GameSettings Settings { get; } = new();
    }
}
