// Stand-in for the host's own library (_CoreLibBasics_._3D.Matrix): written from the library's callers.
namespace _CoreLibBasics_._3D.Matrix
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        /// <summary>The identity.</summary>
        public static Matrix CreateDefault() => Matrix.Identity;
        /// <summary>The inverse; a matrix that has none inverts to zero.</summary>
        public static void Invert(Matrix Input_In, out Matrix Output_Out) => Output_Out = Matrix.Invert(Input_In);
        /// <summary>The transformation of the first followed by the second.</summary>
        public static void OperatorMultiply(Matrix Input_In, Matrix Input_2_In, out Matrix Output_Out) => Output_Out = Input_In * Input_2_In;
        /// <summary>A right-handed view matrix of an eye looking at the target.</summary>
        public static void LookAt_RightHanded(Vector3 Eye_In, Vector3 Target_In, Vector3 Up_In, out Matrix Output_Out) => Output_Out = Matrix.LookAtRH(Eye_In, Target_In, Up_In);
        public static void Translation(Vector3 Input_In, out Matrix Output_Out) => Output_Out = Matrix.Translation(Input_In);
        public static void Rotation_Quaternion(Quaternion Input_In, out Matrix Output_Out) => Output_Out = Matrix.RotationQuaternion(Input_In);
        /// <summary>Splits the matrix into scaling, rotation and translation; false when it can't be.</summary>
        public static void Decompose(Matrix Input_In, out bool Success_Out, out Vector3 Scale_Out, out Quaternion Rotation_Out, out Vector3 Translation_Out)
            => Success_Out = Input_In.Decompose(out Scale_Out, out Rotation_Out, out Translation_Out);
    }
}
