// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Int2): written from the library's callers.
namespace _CoreLibBasics_.Primitive.Int2
{
    using global::Stride.Core.Mathematics;
    using global::VL.Core;

    public static class _Operations_
    {
        public static void Split(Int2 Input_In, out int X_Out, out int Y_Out) { X_Out = Input_In.X; Y_Out = Input_In.Y; }
        public static void Int2_Split(Int2 Input_In, out int X_Out, out int Y_Out) { X_Out = Input_In.X; Y_Out = Input_In.Y; }
        public static void Create(NodeContext Node_Context, int X_In, int Y_In, out Int2 Output_Out) => Output_Out = new Int2(X_In, Y_In);
        /// <summary>From a vector: the fractions are cut off.</summary>
        public static void Create(NodeContext Node_Context, Vector2 Input_In, out Int2 Output_Out) => Output_Out = new Int2((int)Input_In.X, (int)Input_In.Y);
        public static void Int2_Create(int X_In, int Y_In, out Int2 Output_Out) => Output_Out = new Int2(X_In, Y_In);
        public static void ToVector2(Int2 Input_In, out Vector2 Output_Out) => Output_Out = new Vector2(Input_In.X, Input_In.Y);
    }
}
