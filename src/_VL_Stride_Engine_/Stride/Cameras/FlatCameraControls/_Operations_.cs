/*
 * Flips the sign of a 2D vector's Y component and keeps X, as one static node with an Input pin
 * and an Output pin: the vector is split, Y is negated, and the parts are rejoined.
 */
#pragma warning disable 1591

namespace _VL_Stride_Engine_.Stride.Cameras.FlatCameraControls
{
    public static class _Operations_
    {
        #region nodedescriptor
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "EzANMUQpXE0L83kKfyaRQa")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)((VL.Core.SymbolSmell.Simpel | VL.Core.SymbolSmell.Experimental)))]
        public static void ToVector2FlipY([VL.Core.Import.PinAttribute(Name="Input")] global::Stride.Core.Mathematics.Vector2 Input_In, 
        [VL.Core.Import.PinAttribute(Name="Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            #pragma warning disable 219
            
            // Split Input
            var x = Input_In.X;
            var y = Input_In.Y;
            
            // Negate
            float negatedY;
            // Only Y goes through the negate step, so X passes unchanged; an input of (3, 2) comes
            // out as (3, -2).
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus_Negate(y, out negatedY);
            
            // Join Output
            global::Stride.Core.Mathematics.Vector2 joined;
            // X must be the first argument and the negated Y the second, or the axes would be
            // swapped in the output.
            _CoreLibBasics_._2D.Vector2._Operations_.Vector_Join(x, negatedY, out joined);
            var result = joined;
            
            Output_Out = result;
            
            #pragma warning restore 219
        }
        #endregion nodedescriptor
    }
}

#pragma warning restore 1591
