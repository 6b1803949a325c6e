/*
 * Wraps Stride's PrimitiveTypeExtensions.ControlPointCount as a VL node that copies its input pins
 * into locals, forwards them and writes the result to Output.
 */
#pragma warning disable CS1591

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.PrimitiveType
{
    public static class _Operations_
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Em6yA9IWTTxPcSmEdnP9im")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void ControlPointCount([VL.Core.Import.PinAttribute(Name = "Input", IsState = true)] global::Stride.Graphics.PrimitiveType Input_In, [VL.Core.Import.PinAttribute(Name = "Control Points")] int Control_Points_In, [VL.Core.Import.PinAttribute(Name = "Output", IsState = true)] out global::Stride.Graphics.PrimitiveType Output_Out)
        {
            
            global::Stride.Graphics.PrimitiveType @do = Input_In;
            int @as = Control_Points_In;
            // PrimitiveType is an enum, so it is passed by value and Input_In is never changed;
            // the Stride extension derives a new value from the input and the control point count.
            global::Stride.Graphics.PrimitiveType by = global::Stride.Graphics.PrimitiveTypeExtensions.ControlPointCount(@do, @as);
            Output_Out = by;
        }
        
    }
}
