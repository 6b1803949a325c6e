using Stride.Rendering;
using Stride.Rendering.Compositing;

namespace VL.Stride.Input
{
    /// <summary>
    /// Runs in a compositor before the camera's scene is drawn: it hands the input source of the window
    /// being drawn into to the camera's CameraInputSourceComponent (none while the component is disabled).
    /// </summary>
    public class CameraInputSourceSceneRenderer : SceneRendererBase
    {
        public CameraInputSourceComponent Component { get; set; }

        protected override void DrawCore(RenderDrawContext context)
        {
            var component = Component;
            if (component != null)
                component.InputSource = component.Enabled ? context.RenderContext.GetWindowInputSource() : null;
        }
    }
}
