using VL.Core;
using VL.Model;

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Engine.Scene
{
    /// <summary>
    /// Scene nodes: each takes the scene on a state pin and hands the same instance back on Output.
    /// </summary>
    public static class @_Operations_
    {
        [VL.Core.CompilerServices.CreateNew]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void Create
        (
            [VL.Core.Import.Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context,
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Scene Output_Out
        )
        {
            Output_Out = new global::Stride.Engine.Scene();
        }

        /// <summary>Moves the scene's entities by the offset.</summary>
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void SetOffset
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Scene Input_In,
            [VL.Core.Import.Pin(Name = "Offset")] global::Stride.Core.Mathematics.Vector3 Offset_In,
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Scene Output_Out
        )
        {
            if (Input_In != null)
                Input_In.Offset = Offset_In;
            Output_Out = Input_In;
        }
    }
}
