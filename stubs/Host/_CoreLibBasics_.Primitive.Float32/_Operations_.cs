// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Float32): written from the library's callers.
using System;

namespace _CoreLibBasics_.Primitive.Float32
{

    public static class _Operations_
    {
        public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In + Input_2_In;
        public static void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In - Input_2_In;
        public static void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In * Input_2_In;
        public static void OperatorMultiply_Scale(float Input_In, float Scalar_In, out float Output_Out) => Output_Out = Input_In * Scalar_In;
        public static void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In / Input_2_In;
        /// <summary>Divides a whole number by a float; a zero divisor gives infinity or NaN.</summary>
        public static void OperatorDivide_Integer(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In / Input_2_In;
        public static void OperatorMinus_Negate(float Input_In, out float Output_Out) => Output_Out = -Input_In;
        public static void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In > Input_2_In;
        public static void OperatorGreaterThan(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In > Input_2_In;
        public static void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In < Input_2_In;
        public static void OperatorEquals(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In == Input_2_In;
        public static void NE(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In != Input_2_In;
        public static void One(out float One_Out) => One_Out = 1f;
        public static void Zero(out float Zero_Out) => Zero_Out = 0f;
        /// <summary>Turns cycles (1 = a full turn) into degrees.</summary>
        public static void CyclesToDegree(float Cycles_In, out float Degree_Out) => Degree_Out = Cycles_In * 360f;
        /// <summary>The modulo that wraps into [0, Input_2) for a positive divisor, also for negative inputs.</summary>
        public static void ZMOD(float Input_In, float Input_2_In, out float Output_Out)
            => Output_Out = Input_2_In == 0 ? 0 : Input_In - Input_2_In * MathF.Floor(Input_In / Input_2_In);
        /// <summary>The whole part, cut towards zero.</summary>
        public static void ToInt32(float Input_In, out int Output_Out) => Output_Out = (int)Input_In;
        /// <summary>The nearest whole number (halves to even).</summary>
        public static void Round(float Input_In, out int Output_Out) => Output_Out = (int)MathF.Round(Input_In);
        public static void Pow(float Input_In, float Exponent_In, out float Output_Out) => Output_Out = MathF.Pow(Input_In, Exponent_In);
        /// <summary>Lerp does not clamp: a scalar of 2 extrapolates.</summary>
        public static void Lerp(float Input_In, float Input_2_In, float Scalar_In, out float Output_Out) => Output_Out = Input_In + (Input_2_In - Input_In) * Scalar_In;
        /// <summary>The length of a one-dimensional vector: its absolute value.</summary>
        public static void Length(float Input_In, out float Result_Out) => Result_Out = MathF.Abs(Input_In);
        public static void Floor_Float(float Input_In, out float Output_Out) => Output_Out = MathF.Floor(Input_In);
    }
}
