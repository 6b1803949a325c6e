using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Rendering.Group_Spectral
{
    /// <summary>The operations of the group renderer that draws a spread of renderers one after the other.</summary>
    public static class _Operations_
    {
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context, [VL.Core.Import.PinAttribute(Name = "Output")] out VL.Stride.Rendering.GraphicsRendererGroup Output_Out)
        {
            Output_Out = new VL.Stride.Rendering.GraphicsRendererGroup();
        }

        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void Update(
            [VL.Core.Import.PinAttribute(Name = "Input")] VL.Stride.Rendering.GraphicsRendererGroup Input_In,
            [VL.Core.Import.PinAttribute(Name = "Input 2")] IReadOnlyList<global::Stride.Rendering.IGraphicsRendererBase> Input_2_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)] [VL.Core.Import.PinAttribute(Name = "Enabled")] bool Enabled_In,
            [VL.Core.Import.PinAttribute(Name = "Output")] out VL.Stride.Rendering.GraphicsRendererGroup Output_Out)
        {
            // The same group is updated in place, so earlier outputs draw the new list as well.
            Input_In.Update(Input_2_In, Enabled_In);
            Output_Out = Input_In;
        }
    }
}
