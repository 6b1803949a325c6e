using System;
using Stride.Graphics;
using VL.Core;
using VL.Lib.Basics.Resources;

namespace VL.Stride
{
    /// <summary>
    /// The library's shared resources, one set per app host: the graphics device and the graphics
    /// context that nodes draw and copy with. The device is taken from the app host's services; when
    /// none is registered there, one is made on first use and registered.
    /// </summary>
    public static partial class Resources
    {
        private static readonly object gate = new object();

        public static IResourceProvider<GraphicsDevice> GetDeviceProvider(NodeContext context)
            => new Provider<GraphicsDevice>(() => GetDevice(context));

        public static IResourceProvider<GraphicsContext> GetGraphicsContextProvider(NodeContext context)
            => new Provider<GraphicsContext>(() => GetGraphicsContext(context));

        /// <summary>The device of the context's app host.</summary>
        public static GraphicsDevice GetDevice(NodeContext context)
        {
            var services = (context ?? NodeContext.Default).AppHost.Services;
            lock (gate)
            {
                var device = services.GetService<GraphicsDevice>();
                if (device is null)
                {
                    var adapter = new GraphicsAdapter("In-memory adapter", Guid.NewGuid().ToString(), 0, new[] { new GraphicsOutput("Output 0") });
                    device = new GraphicsDevice(adapter, ColorSpace.Linear);
                    services.RegisterService(device);
                }
                return device;
            }
        }

        /// <summary>The graphics context of the context's app host, on its device.</summary>
        public static GraphicsContext GetGraphicsContext(NodeContext context)
        {
            var services = (context ?? NodeContext.Default).AppHost.Services;
            var device = GetDevice(context);
            lock (gate)
            {
                var graphicsContext = services.GetService<GraphicsContext>();
                if (graphicsContext is null || graphicsContext.CommandList.GraphicsDevice != device)
                {
                    graphicsContext = new GraphicsContext(device);
                    services.RegisterService(graphicsContext);
                }
                return graphicsContext;
            }
        }

        private sealed class Provider<T> : IResourceProvider<T>
        {
            private readonly Func<T> get;

            public Provider(Func<T> get) { this.get = get; }

            public IResourceHandle<T> GetHandle() => new Handle(get());

            private sealed class Handle : IResourceHandle<T>
            {
                public Handle(T resource) { Resource = resource; }
                public T Resource { get; }
                public void Dispose() { }
            }
        }
    }
}
