// Stand-in for the host's own library (_CoreLibBasics_._3D.Vector3): written from the library's callers.
namespace _CoreLibBasics_._3D.Vector3
{
    using global::System;
    using global::System.Collections.Generic;
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        public static Vector3 CreateDefault() => default;
        public static void Zero(out Vector3 Output_Out) => Output_Out = Vector3.Zero;
        public static void UnitY(out Vector3 Output_Out) => Output_Out = Vector3.UnitY;
        public static void UnitZ(out Vector3 Output_Out) => Output_Out = Vector3.UnitZ;
        public static void Vector_Join(float X_In, float Y_In, float Z_In, out Vector3 Output_Out) => Output_Out = new Vector3(X_In, Y_In, Z_In);
        /// <summary>A vector with all three components set to the value.</summary>
        public static void ToVector3_Float32(float Input_In, out Vector3 Output_Out) => Output_Out = new Vector3(Input_In);
        /// <summary>A vector of the first three values; missing ones are 0.</summary>
        public static void FromValues(IEnumerable<float> Input_In, out Vector3 Output_Out)
        {
            var v = new float[3];
            var i = 0;
            if (Input_In != null)
                foreach (var f in Input_In)
                {
                    if (i == 3) break;
                    v[i++] = f;
                }
            Output_Out = new Vector3(v[0], v[1], v[2]);
        }
        public static void OperatorPlus(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out) => Output_Out = Input_In + Input_2_In;
        public static void OperatorMinus(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out) => Output_Out = Input_In - Input_2_In;
        public static void OperatorMultiply_Scale(Vector3 Input_In, float Scalar_In, out Vector3 Output_Out) => Output_Out = Input_In * Scalar_In;
        public static void Dot(Vector3 Input_In, Vector3 Input_2_In, out float Result_Out) => Result_Out = Vector3.Dot(Input_In, Input_2_In);
        public static void Cross(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out) => Output_Out = Vector3.Cross(Input_In, Input_2_In);
        public static void Length(Vector3 Input_In, out float Result_Out) => Result_Out = Input_In.Length();
        public static void LengthSquared(Vector3 Input_In, out float Result_Out) => Result_Out = Input_In.LengthSquared();
        public static void Abs(Vector3 Input_In, out Vector3 Output_Out) => Output_Out = new Vector3(MathF.Abs(Input_In.X), MathF.Abs(Input_In.Y), MathF.Abs(Input_In.Z));
        public static void NE(Vector3 Input_In, Vector3 Input_2_In, out bool Result_Out) => Result_Out = Input_In != Input_2_In;
        public static void Lerp(Vector3 Input_In, Vector3 Input_2_In, float Scalar_In, out Vector3 Output_Out) => Output_Out = Input_In + (Input_2_In - Input_In) * Scalar_In;
        /// <summary>Each component that is not a number is taken from the default.</summary>
        public static void AvoidNaN(Vector3 Input_In, Vector3 Default_In, out Vector3 Output_Out)
            => Output_Out = new Vector3(float.IsNaN(Input_In.X) ? Default_In.X : Input_In.X, float.IsNaN(Input_In.Y) ? Default_In.Y : Input_In.Y, float.IsNaN(Input_In.Z) ? Default_In.Z : Input_In.Z);
        /// <summary>Transforms the point by the matrix, dividing by the resulting w (so projections land in clip space).</summary>
        public static void Transform(Vector3 Input_In, Matrix Transform_In, out Vector3 Output_Out) => Output_Out = Vector3.TransformCoordinate(Input_In, Transform_In);
        /// <summary>Transforms the point (w = 1) by the matrix, without dividing by w.</summary>
        public static void Transform_Homogeneous(Vector3 Input_In, Matrix Transform_In, out Vector4 Output_Out) => Output_Out = Vector3.Transform(Input_In, Transform_In);
    }
}
