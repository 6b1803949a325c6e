// Stand-in for the host's own library (_CoreLibBasics_._3D.Vector4): written from the library's callers.
namespace _CoreLibBasics_._3D.Vector4
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        public static Vector4 CreateDefault() => default;
        public static void One(out Vector4 Output_Out) => Output_Out = Vector4.One;
        public static void Zero(out Vector4 Output_Out) => Output_Out = Vector4.Zero;
        public static void Z(Vector4 Input_In, out float Z_Out) => Z_Out = Input_In.Z;
        public static void Normalize(Vector4 Input_In, out Vector4 Output_Out) => Output_Out = Vector4.Normalize(Input_In);
    }
}
