// Stand-in for the host's own library (_CoreLibBasics_._2D.Vector2): written from the library's callers.
namespace _CoreLibBasics_._2D.Vector2
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        public static Vector2 CreateDefault() => default;
        public static void Zero(out Vector2 Output_Out) => Output_Out = Vector2.Zero;
        public static void One(out Vector2 Output_Out) => Output_Out = Vector2.One;
        public static void Vector_Join(float X_In, float Y_In, out Vector2 Output_Out) => Output_Out = new Vector2(X_In, Y_In);
        public static void OperatorPlus(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out) => Output_Out = Input_In + Input_2_In;
        public static void OperatorMinus(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out) => Output_Out = Input_In - Input_2_In;
        /// <summary>Multiplies component by component.</summary>
        public static void OperatorMultiply(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out) => Output_Out = Input_In * Input_2_In;
        /// <summary>Divides component by component.</summary>
        public static void OperatorDivide(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out) => Output_Out = new Vector2(Input_In.X / Input_2_In.X, Input_In.Y / Input_2_In.Y);
        public static void OperatorMultiply_Scale(Vector2 Input_In, float Scalar_In, out Vector2 Output_Out) => Output_Out = Input_In * Scalar_In;
        /// <summary>The vector in the XY plane at the given Z.</summary>
        public static void XyZ(Vector2 XY_In, float Z_In, out Vector3 Output_Out) => Output_Out = new Vector3(XY_In, Z_In);
        public static void ToVector3(Vector2 Input_In, float Z_In, out Vector3 Output_Out) => Output_Out = new Vector3(Input_In, Z_In);
    }
}
