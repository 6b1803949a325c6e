using System.Collections.Generic;
using Stride.Rendering;
using VL.Core;

namespace VL.Stride.Engine
{
    /// <summary>
    /// The app host's system that draws the renderers scheduled for the frame, in the order they
    /// were scheduled; it keeps them until the next frame starts.
    /// </summary>
    public sealed class SchedulerSystem
    {
        private readonly List<IGraphicsRendererBase> scheduled = new List<IGraphicsRendererBase>();

        /// <summary>The scheduler system of the context's app host, made on first use.</summary>
        public static SchedulerSystem Get(NodeContext context)
        {
            var services = (context ?? NodeContext.Default).AppHost.Services;
            lock (services)
            {
                var system = services.GetService<SchedulerSystem>();
                if (system is null)
                {
                    system = new SchedulerSystem();
                    services.RegisterService(system);
                }
                return system;
            }
        }

        /// <summary>The renderers scheduled since the frame started.</summary>
        public IReadOnlyList<IGraphicsRendererBase> Scheduled => scheduled;

        public void Schedule(IGraphicsRendererBase renderer)
        {
            if (renderer != null)
                scheduled.Add(renderer);
        }

        /// <summary>Starts a new frame: the renderers scheduled so far are dropped.</summary>
        public void NextFrame() => scheduled.Clear();
    }
}
