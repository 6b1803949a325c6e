// Stand-in for the host's own library (_CoreLibBasics_.System.TimeSpan): written from the library's callers.
namespace _CoreLibBasics_.System.TimeSpan
{
    public static class _Operations_
    {
        public static void TotalMilliseconds(global::System.TimeSpan Input_In, out double Output_Out) => Output_Out = Input_In.TotalMilliseconds;
    }
}
