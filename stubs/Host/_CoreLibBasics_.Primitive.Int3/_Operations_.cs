// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Int3): written from the library's callers.
namespace _CoreLibBasics_.Primitive.Int3
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        public static void Split(Int3 Input_In, out int X_Out, out int Y_Out, out int Z_Out) { X_Out = Input_In.X; Y_Out = Input_In.Y; Z_Out = Input_In.Z; }
    }
}
