namespace _VL_Stride_Engine_.Stride.Rendering
{
    /// <summary>
    /// A renderer of the main scene into another target (a window or a texture), which a compositor
    /// runs after its own: it is told the render stages of the scene and hands out its scene renderer.
    /// </summary>
    [VL.Core.Import.NameAttribute("IAdditionalSceneRenderer")]
    public interface IAdditionalSceneRenderer_I
    {
        IAdditionalSceneRenderer_I SetRenderStages(RenderStages_C Render_Stages_In);

        IAdditionalSceneRenderer_I GetSceneRenderer(out global::Stride.Rendering.Compositing.ISceneRenderer Output_Out);
    }
}
