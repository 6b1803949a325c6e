// Stand-in for the host's own library (_CoreLibBasics_.Math.Ranges.Generic): written from the library's callers.
using System.Collections.Generic;

namespace _CoreLibBasics_.Math.Ranges.Generic
{
    public static class _Operations_
    {
        /// <summary>The input, limited to the range from Minimum to Maximum.</summary>
        public static void Clamp<T, TAdaptive>(T Input_In, T Minimum_In, T Maximum_In, out T Output_Out)
            where TAdaptive : struct
        {
            var comparer = Comparer<T>.Default;
            Output_Out = comparer.Compare(Input_In, Minimum_In) < 0 ? Minimum_In : comparer.Compare(Input_In, Maximum_In) > 0 ? Maximum_In : Input_In;
        }

        /// <summary>The greater of the two inputs, compared through the adaptive operation.</summary>
        public static void Max<T, TAdaptive>(T Input_In, T Input_2_In, out T Output_Out)
            where TAdaptive : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>
        {
            TAdaptive.OperatorGreater(Input_In, Input_2_In, out var greater);
            Output_Out = greater ? Input_In : Input_2_In;
        }

        /// <summary>The lesser of the two inputs, compared through the adaptive operation.</summary>
        public static void Min<T, TAdaptive>(T Input_In, T Input_2_In, out T Output_Out)
            where TAdaptive : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>
        {
            TAdaptive.OperatorLess(Input_In, Input_2_In, out var less);
            Output_Out = less ? Input_In : Input_2_In;
        }

        /// <summary>The range from zero to one.</summary>
        public static void UnitRange<T, TAdaptive>(out global::VL.Lib.Mathematics.Range<T> Range_Out)
            where TAdaptive : struct, global::_CoreLibBasics_.Math.IAdaptiveZero<T>, global::_CoreLibBasics_.Math.IAdaptiveOne<T>
        {
            TAdaptive.Zero(out var zero);
            TAdaptive.One(out var one);
            Range_Out = new global::VL.Lib.Mathematics.Range<T>(zero, one);
        }

        /// <summary>The input limited to zero..one.</summary>
        public static void Clamp_UnitRange<T, TAdaptive>(T Input_In, out T Output_Out)
            where TAdaptive : struct, global::_CoreLibBasics_.Math.IAdaptiveZero<T>, global::_CoreLibBasics_.Math.IAdaptiveOne<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>
        {
            TAdaptive.Zero(out var zero);
            TAdaptive.One(out var one);
            TAdaptive.OperatorLess(Input_In, zero, out var below);
            TAdaptive.OperatorGreater(Input_In, one, out var above);
            Output_Out = below ? zero : above ? one : Input_In;
        }

        /// <summary>Maps the input from the input range to the output range, limited to the output range (either range may run backwards).</summary>
        public static void MapClamp<T, TAdaptive>(T Input_In, T Input_Minimum_In, T Input_Maximum_In, T Output_Minimum_In, T Output_Maximum_In, out T Output_Out)
            where TAdaptive : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorMultiply<T>,
                global::_CoreLibBasics_.Math.IAdaptiveOperatorDivide<T>, global::_CoreLibBasics_.Math.IAdaptiveZero<T>, global::_CoreLibBasics_.Math.IAdaptiveOne<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>
        {
            TAdaptive.OperatorMinus(Input_In, Input_Minimum_In, out var offset);
            TAdaptive.OperatorMinus(Input_Maximum_In, Input_Minimum_In, out var inputSpan);
            TAdaptive.OperatorDivide(offset, inputSpan, out var ratio);
            Clamp_UnitRange<T, TAdaptive>(ratio, out ratio);
            TAdaptive.OperatorMinus(Output_Maximum_In, Output_Minimum_In, out var outputSpan);
            TAdaptive.OperatorMultiply(outputSpan, ratio, out var scaled);
            TAdaptive.OperatorPlus(Output_Minimum_In, scaled, out Output_Out);
        }

        /// <summary>The input wrapped into the range from Minimum (included) to Maximum (excluded).</summary>
        public static void Wrap<T, TAdaptive>(T Input_In, T Minimum_In, T Maximum_In, out T Output_Out)
            where TAdaptive : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.IAdaptiveZMOD<T>
        {
            TAdaptive.OperatorMinus(Input_In, Minimum_In, out var offset);
            TAdaptive.OperatorMinus(Maximum_In, Minimum_In, out var span);
            TAdaptive.ZMOD(offset, span, out var wrapped);
            TAdaptive.OperatorPlus(Minimum_In, wrapped, out Output_Out);
        }
    }
}
