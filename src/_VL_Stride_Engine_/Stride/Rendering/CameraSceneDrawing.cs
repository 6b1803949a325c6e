namespace _VL_Stride_Engine_.Stride.Rendering
{
    /// <summary>What the scene renderers of the compositor and of the additional scene renderers share in a frame.</summary>
    internal static class CameraSceneDrawing
    {
        /// <summary>
        /// Hands the input to the camera's CameraInputSourceComponent (none while that is disabled), clears while
        /// asked to, and draws the child with the camera's view.
        /// </summary>
        public static void Draw(global::Stride.Rendering.RenderDrawContext context, global::Stride.Rendering.Compositing.SceneExternalCameraRenderer cameraRenderer,
            global::Stride.Engine.Entity camera, global::Stride.Input.IInputSource input, global::Stride.Rendering.Compositing.ClearRenderer clear,
            global::Stride.Rendering.Compositing.ISceneRenderer child)
        {
            var cameraInput = camera?.Get<global::VL.Stride.Input.CameraInputSourceComponent>();
            if (cameraInput != null)
                cameraInput.InputSource = cameraInput.Enabled ? input : null;
            if (clear.Enabled)
                clear.Draw(context);
            cameraRenderer.ExternalCamera = camera?.Get<global::Stride.Engine.CameraComponent>();
            cameraRenderer.Child = child;
            cameraRenderer.Draw(context);
        }
    }
}
