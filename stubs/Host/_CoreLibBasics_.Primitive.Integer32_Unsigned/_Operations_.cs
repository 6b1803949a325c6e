// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Integer32_Unsigned): written from the library's callers.
namespace _CoreLibBasics_.Primitive.Integer32_Unsigned
{
    public static class _Operations_
    {
        public static void OperatorGreater(uint Input_In, uint Input_2_In, out bool Result_Out) => Result_Out = Input_In > Input_2_In;
    }
}
