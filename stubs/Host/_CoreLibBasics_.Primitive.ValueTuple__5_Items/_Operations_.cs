// Stand-in for the host's own library (_CoreLibBasics_.Primitive.ValueTuple__5_Items): written from the library's callers.
namespace _CoreLibBasics_.Primitive.ValueTuple__5_Items
{
    using global::VL.Core;

    public static class _Operations_
    {
        public static void Create<T1, T2, T3, T4, T5>(NodeContext Node_Context, T1 Item1_In, T2 Item2_In, T3 Item3_In, T4 Item4_In, T5 Item5_In, out (T1, T2, T3, T4, T5) Output_Out)
            => Output_Out = (Item1_In, Item2_In, Item3_In, Item4_In, Item5_In);

        public static void Split<T1, T2, T3, T4, T5>((T1, T2, T3, T4, T5) Input_In, out T1 Item1_Out, out T2 Item2_Out, out T3 Item3_Out, out T4 Item4_Out, out T5 Item5_Out)
            => (Item1_Out, Item2_Out, Item3_Out, Item4_Out, Item5_Out) = Input_In;
    }
}
