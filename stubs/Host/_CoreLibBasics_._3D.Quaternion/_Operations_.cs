// Stand-in for the host's own library (_CoreLibBasics_._3D.Quaternion): written from the library's callers.
namespace _CoreLibBasics_._3D.Quaternion
{
    using global::System;
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        public static Quaternion CreateDefault() => Quaternion.Identity;

        /// <summary>The rotation of the first followed by the second.</summary>
        public static void OperatorMultiply(Quaternion Input_In, Quaternion Input_2_In, out Quaternion Output_Out) => Output_Out = Input_In * Input_2_In;

        /// <summary>Pitch (X), yaw (Y) and roll (Z) in cycles, such that Transform's Rotate with them gives the same rotation.</summary>
        public static void ToEulerAngles(Quaternion Input_In, out float Pitch_Out, out float Yaw_Out, out float Roll_Out)
        {
            var m = Matrix.RotationQuaternion(Input_In);
            const float tau = MathF.PI * 2;
            Pitch_Out = MathF.Asin(Math.Clamp(-m.M32, -1f, 1f)) / tau;
            Yaw_Out = MathF.Atan2(m.M31, m.M33) / tau;
            Roll_Out = MathF.Atan2(m.M12, m.M22) / tau;
        }
    }
}
