using Stride.Rendering;
using VL.Core;

namespace _VL_Stride_Games_.Stride.Utils
{
    /// <summary>
    /// Schedules renderers to be drawn by the app's graphics device. The engine stand-in has no frame
    /// loop: a renderer scheduled is drawn at once, with the app's graphics context.
    /// </summary>
    [System.Serializable]
    [VL.Core.CompilerServices.NameAttribute("RendererScheduler")]
    public sealed class RendererScheduler_P : PatchedObject, System.IDisposable
    {
        public static RendererScheduler_P Create(NodeContext Node_Context) => new RendererScheduler_P(Node_Context, NewIdentity());

        public static RendererScheduler_P CreateDefault() => new RendererScheduler_P(NodeContext.Default, NewIdentity());

        /// <summary>How many renderers this scheduler drew.</summary>
        public int DrawCount { get; private set; }

        public RendererScheduler_P Schedule(IGraphicsRendererBase Input_In)
        {
            if (DrawNow(__GetContext__(), Input_In))
            {
                DrawCount++;
                VL.Stride.Engine.SchedulerSystem.Get(__GetContext__()).Schedule(Input_In);
            }
            return this;
        }

        /// <summary>The scheduler system of the app host, which the renderers drawn through this scheduler are recorded with.</summary>
        public RendererScheduler_P GetScheduler(out VL.Stride.Engine.SchedulerSystem Scheduler_Out)
        {
            Scheduler_Out = VL.Stride.Engine.SchedulerSystem.Get(__GetContext__());
            return this;
        }

        /// <summary>Draws the renderer (if any) with the graphics context of the context's app.</summary>
        public static bool DrawNow(NodeContext context, IGraphicsRendererBase renderer)
        {
            if (renderer is null)
                return false;
            renderer.Draw(new RenderDrawContext(new RenderContext(), VL.Stride.Resources.GetGraphicsContext(context)));
            return true;
        }

        public void Dispose() { }

        public RendererScheduler_P() { }

        public RendererScheduler_P(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
