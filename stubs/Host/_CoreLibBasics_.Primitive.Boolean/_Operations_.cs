// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Boolean): written from the library's callers.

namespace _CoreLibBasics_.Primitive.Boolean
{

    public static class _Operations_
    {
        public static void AND(bool Input_In, bool Input_2_In, out bool Output_Out) => Output_Out = Input_In && Input_2_In;
        public static void OR(bool Input_In, bool Input_2_In, out bool Output_Out) => Output_Out = Input_In || Input_2_In;
        public static void ANDNOT(bool Input_In, bool Input_2_In, out bool Output_Out) => Output_Out = Input_In && !Input_2_In;
        public static void NOT(bool Input_In, out bool Output_Out) => Output_Out = !Input_In;
        public static void ToFloat32(bool Input_In, out float Output_Out) => Output_Out = Input_In ? 1f : 0f;
    }
}
