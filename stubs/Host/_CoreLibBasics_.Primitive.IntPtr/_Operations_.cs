// Stand-in for the host's own library (_CoreLibBasics_.Primitive.IntPtr): written from the library's callers.
namespace _CoreLibBasics_.Primitive.IntPtr
{
    public static class _Operations_
    {
        public static nint CreateDefault() => 0;
        public static void Zero(out nint Output_Out) => Output_Out = 0;
        public static void NE(nint Input_In, nint Input_2_In, out bool Output_Out) => Output_Out = Input_In != Input_2_In;
    }
}
