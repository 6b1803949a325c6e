using Stride.Engine;
using Stride.VirtualReality;
using VL.Core;

namespace VL.Stride.Games
{
    /// <summary>
    /// The game of an app host: one per host, on the host's graphics device, with the game services the
    /// library's nodes ask for (the VR device system, with no device until one is reported).
    /// </summary>
    public class VLGame : Game
    {
        private static readonly object gate = new object();

        public VLGame(global::Stride.Graphics.GraphicsDevice device, global::Stride.Graphics.GraphicsContext graphicsContext)
            : base(device, graphicsContext)
        {
            Services.AddService(new VRDeviceSystem());
        }

        private int deviceRefCount;

        /// <summary>How many nodes hold the game (and so its graphics device) now.</summary>
        public int DeviceRefCount => deviceRefCount;

        public void AddDeviceRef() => System.Threading.Interlocked.Increment(ref deviceRefCount);

        public void ReleaseDeviceRef() => System.Threading.Interlocked.Decrement(ref deviceRefCount);

        /// <summary>The game of the context's app host, made and registered on first use.</summary>
        public static VLGame GetOrCreate(NodeContext context)
        {
            context ??= NodeContext.Default;
            var services = context.AppHost.Services;
            lock (gate)
            {
                var game = services.GetService<VLGame>();
                if (game is null)
                {
                    game = new VLGame(Resources.GetDevice(context), Resources.GetGraphicsContext(context));
                    services.RegisterService(game);
                }
                return game;
            }
        }
    }
}
