// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Integer32): written from the library's callers.
using System.Globalization;

namespace _CoreLibBasics_.Primitive.Integer32
{

    public static class _Operations_
    {
        public static void OperatorPlus(int Input_In, int Input_2_In, out int Output_Out) => Output_Out = Input_In + Input_2_In;
        public static void OperatorMinus(int Input_In, int Input_2_In, out int Output_Out) => Output_Out = Input_In - Input_2_In;
        public static void OperatorMultiply(int Input_In, int Input_2_In, out int Output_Out) => Output_Out = Input_In * Input_2_In;
        /// <summary>Integer division, rounding towards zero.</summary>
        public static void DIV(int Input_In, int Input_2_In, out int Output_Out) => Output_Out = Input_In / Input_2_In;
        /// <summary>The remainder, with the sign of the input.</summary>
        public static void MOD(int Input_In, int Input_2_In, out int Output_Out) => Output_Out = Input_In % Input_2_In;
        /// <summary>The modulo that wraps into 0..Input_2-1, also for negative inputs; 0 when dividing by 0.</summary>
        public static void ZMOD(int Input_In, int Input_2_In, out int Output_Out)
        {
            if (Input_2_In == 0) { Output_Out = 0; return; }
            var r = Input_In % Input_2_In;
            Output_Out = r != 0 && (r < 0) != (Input_2_In < 0) ? r + Input_2_In : r;
        }
        public static void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In > Input_2_In;
        public static void OperatorGreaterThan(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In > Input_2_In;
        public static void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In < Input_2_In;
        public static void OperatorLessThan(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In < Input_2_In;
        public static void OperatorEquals(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In == Input_2_In;
        public static void NE(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In != Input_2_In;
        public static void One(out int One_Out) => One_Out = 1;
        public static void Zero(out int Zero_Out) => Zero_Out = 0;
        public static void Inc(int Input_In, out int Output_Out) => Output_Out = Input_In + 1;
        public static void Dec(int Input_In, out int Output_Out) => Output_Out = Input_In - 1;
        public static void TryParse(string Input_In, out bool Success_Out, out int Result_Out)
            => Success_Out = int.TryParse(Input_In, NumberStyles.Integer, CultureInfo.InvariantCulture, out Result_Out);
    }
}
