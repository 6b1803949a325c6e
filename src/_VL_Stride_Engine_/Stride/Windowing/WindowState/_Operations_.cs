/*
 * Combines a window position with the size of a separate rectangle into one float rectangle, using
 * a single stateless static method.
 */
namespace _VL_Stride_Engine_.Stride.Windowing.WindowState
{
    using global::Stride.Core.Mathematics;


    #pragma warning disable 0169, 1591
    
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "E5NqSlFhhO7OpSXCLbkfKl")]
        [global::VL.Core.CompilerServices.ShowCategory(false)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
        public static void GetClientBounds([global::VL.Core.Import.PinAttribute(Name = "Pos")]
        global::Stride.Core.Mathematics.Int2 Pos_In, [global::VL.Core.Import.PinAttribute(Name = "Rect")]
        global::Stride.Core.Mathematics.Rectangle Rect_In, [global::VL.Core.Import.PinAttribute(Name = "Output")]
        out global::Stride.Core.Mathematics.RectangleF Output_Out)
        {
            // Only Rect's width and height are used; its own X and Y are ignored, so the position
            // comes solely from Pos.
            float width = Rect_In.Width;
            float x = Pos_In.X;
            float y = Pos_In.Y;
            float height = Rect_In.Height;
            // For example, Pos (10, 20) with a 640 by 480 Rect gives RectangleF(10, 20, 640, 480).
            var bounds = new RectangleF(x, y, width, height);
            Output_Out = bounds;
        }
    }
}
