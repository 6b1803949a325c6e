// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Float64): written from the library's callers.
namespace _CoreLibBasics_.Primitive.Float64
{
    using global::System;

    public static class _Operations_
    {
        public static void OperatorPlus(double Input_In, double Input_2_In, out double Output_Out) => Output_Out = Input_In + Input_2_In;
        public static void OperatorMinus(double Input_In, double Input_2_In, out double Output_Out) => Output_Out = Input_In - Input_2_In;
        public static void OperatorGreater(double Input_In, double Input_2_In, out bool Result_Out) => Result_Out = Input_In > Input_2_In;
        public static void OperatorLess(double Input_In, double Input_2_In, out bool Result_Out) => Result_Out = Input_In < Input_2_In;
        public static void NE(double Input_In, double Input_2_In, out bool Result_Out) => Result_Out = Input_In != Input_2_In;
        public static void One(out double One_Out) => One_Out = 1;
        public static void Zero(out double Zero_Out) => Zero_Out = 0;
        /// <summary>The modulo that wraps into [0, Input_2) for a positive divisor, also for negative inputs.</summary>
        public static void ZMOD(double Input_In, double Input_2_In, out double Output_Out)
            => Output_Out = Input_2_In == 0 ? 0 : Input_In - Input_2_In * Math.Floor(Input_In / Input_2_In);
        public static void ToFloat32(double Input_In, out float Output_Out) => Output_Out = (float)Input_In;
    }
}
