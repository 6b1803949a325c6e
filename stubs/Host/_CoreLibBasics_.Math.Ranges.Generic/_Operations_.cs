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
    }
}
