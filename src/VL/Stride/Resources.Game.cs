using Stride.Engine;
using VL.Core;
using VL.Lib.Basics.Resources;

namespace VL.Stride
{
    public static partial class Resources
    {
        /// <summary>
        /// A handle to the game of the context's app host: the one registered in its services, or one made on
        /// first use on the shared device and graphics context, and registered.
        /// </summary>
        public static IResourceHandle<Game> GetGameHandle(NodeContext context)
            => new Provider<Game>(() => GetGame(context)).GetHandle();

        static Game GetGame(NodeContext context)
        {
            var services = (context ?? NodeContext.Default).AppHost.Services;
            var device = GetDevice(context);
            var graphicsContext = GetGraphicsContext(context);
            lock (gate)
            {
                var game = services.GetService<Game>();
                if (game is null || game.GraphicsDevice != device)
                {
                    game = new Game(device, graphicsContext);
                    services.RegisterService(game);
                }
                return game;
            }
        }
    }
}
