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

        /// <summary>Disposes every disposable item; true when none of them threw.</summary>
        public static void TryDispose_Sequence(global::System.Collections.IEnumerable Input_In, out bool Success_Out)
        {
            Success_Out = true;
            if (Input_In == null)
                return;
            foreach (var item in Input_In)
                Success_Out &= global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(item);
        }
    }
}
