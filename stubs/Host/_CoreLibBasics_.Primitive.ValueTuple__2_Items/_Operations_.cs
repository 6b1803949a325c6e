// Stand-in for the host's own library (_CoreLibBasics_.Primitive.ValueTuple__2_Items): written from the library's callers.
namespace _CoreLibBasics_.Primitive.ValueTuple__2_Items
{
    public static class _Operations_
    {
        public static void ValueTuple_Create<T1, T2>(T1 Item1_In, T2 Item2_In, out (T1, T2) Output_Out) => Output_Out = (Item1_In, Item2_In);

        public static void ValueTuple_Split<T1, T2>((T1, T2) Input_In, out T1 Item1_Out, out T2 Item2_Out) => (Item1_Out, Item2_Out) = Input_In;
    }
}
