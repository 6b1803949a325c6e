namespace _VL_Stride_Engine_.Stride.Cameras
{
    /// <summary>
    /// A helper that shows where a camera, light or ray is: a renderer that draws it on top of the
    /// scene, and a scene of helper entities. Helpers register globally so that scene windows draw them.
    /// </summary>
    [VL.Core.Import.NameAttribute("IHelper")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public interface IHelper_I
    {
        /// <summary>The renderer that draws the helper.</summary>
        IHelper_I Renderer([VL.Core.Import.PinAttribute(Name = "Output")] out global::Stride.Rendering.IGraphicsRendererBase Output_Out);

        /// <summary>The scene that holds the helper's entities.</summary>
        IHelper_I Scene([VL.Core.Import.PinAttribute(Name = "Scene")] out global::Stride.Engine.Scene Scene_Out);
    }
}
