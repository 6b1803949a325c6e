// Stand-in for the engine (Stride.Rendering.Compositing): written from the library's callers. Draws nothing itself.
using Stride.Engine;

namespace Stride.Rendering.Compositing
{
    /// <summary>Runs its child with the view of a camera that belongs to no compositor.</summary>
    public class SceneExternalCameraRenderer : SceneRendererBase
    {
        public CameraComponent ExternalCamera { get; set; }
        public ISceneRenderer Child { get; set; }

        protected override void DrawCore(RenderDrawContext context)
        {
            var camera = ExternalCamera;
            if (camera == null || Child == null)
                return;
            camera.Update();
            var view = new RenderView
            {
                View = camera.ViewMatrix,
                Projection = camera.ProjectionMatrix,
                ViewProjection = camera.ViewProjectionMatrix,
                NearClipPlane = camera.NearClipPlane,
                FarClipPlane = camera.FarClipPlane,
            };
            using (context.RenderContext.PushRenderViewAndRestore(view))
                Child.Draw(context);
        }
    }
}
