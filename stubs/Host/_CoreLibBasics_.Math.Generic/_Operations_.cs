// Stand-in for the host's own library (_CoreLibBasics_.Math.Generic): written from the library's callers.
namespace _CoreLibBasics_.Math.Generic
{
    using global::_CoreLibBasics_.Math;

    /// <summary>Math on any T, through the operations of the adaptive struct.</summary>
    public static class _Operations_
    {
        public static void OneOver<T, AdM>(T Input_In, out T Output_Out) where AdM : struct, IAdaptiveOne<T>, IAdaptiveOperatorDivide<T>
        {
            AdM.One(out var one);
            AdM.OperatorDivide(one, Input_In, out Output_Out);
        }

        /// <summary>Whether the two differ, by the equality of the adaptive struct.</summary>
        public static void NE<T, AdM>(T Input_In, T Input_2_In, out bool Result_Out) where AdM : struct, IAdaptiveOperatorEquals<T>
        {
            AdM.OperatorEquals(Input_In, Input_2_In, out var equal);
            Result_Out = !equal;
        }

        public static void IsNaN<T, AdM>(T Input_In, out bool Result_Out) where AdM : struct => Result_Out = Input_In switch
        {
            float f => float.IsNaN(f),
            double d => double.IsNaN(d),
            _ => false,
        };

        /// <summary>The input unless it is not a number, else the default.</summary>
        public static void AvoidNaN<T, AdM>(T Input_In, T Default_In, out T Output_Out) where AdM : struct, IAdaptiveIsNaN<T>
        {
            AdM.IsNaN(Input_In, out var nan);
            Output_Out = nan ? Default_In : Input_In;
        }

        /// <summary>How far apart the two are (the length of their difference).</summary>
        public static void Distance<T, AdM>(T Input_In, T Input_2_In, out float Output_Out) where AdM : struct, IAdaptiveOperatorMinus<T>, IAdaptiveLength<T>
        {
            AdM.OperatorMinus(Input_In, Input_2_In, out var d);
            AdM.Length(d, out Output_Out);
        }

        /// <summary>The input rounded to the nearest multiple of the step.</summary>
        public static void Quantize<T, AdM>(T Input_In, T Step_In, out T Output_Out) where AdM : struct, IAdaptiveOperatorDivide<T>, IAdaptiveOperatorMultiply<T>, IAdaptiveFloor_Float<T>, IAdaptiveOperatorPlus<T>, IAdaptiveOne<T>, IAdaptiveOperatorMultiply_Scale<T>
        {
            AdM.OperatorDivide(Input_In, Step_In, out var steps);
            AdM.One(out var one);
            AdM.OperatorMultiply_Scale(one, 0.5f, out var half);
            AdM.OperatorPlus(steps, half, out var shifted);
            AdM.Floor_Float(shifted, out var rounded);
            AdM.OperatorMultiply(rounded, Step_In, out Output_Out);
        }
    }
}
