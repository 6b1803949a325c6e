// Stand-in for the host's own library (_CoreLibBasics_.Primitive.IDisposable): written from the library's callers.
namespace _CoreLibBasics_.Primitive.IDisposable
{
    public static class _Operations_
    {
        /// <summary>Disposes the input if there is one and hands it on.</summary>
        public static void Dispose(global::System.IDisposable Input_In, out global::System.IDisposable Output_Out)
        {
            Input_In?.Dispose();
            Output_Out = Input_In;
        }
    }
}
