// Stand-in for the host's own library (_VL_Reactive_.Reactive.Task): written from the library's callers.
namespace _VL_Reactive_.Reactive.Task
{
    using global::System;
    using global::System.Reactive.Threading.Tasks;

    public static class _Operations_
    {
        /// <summary>An observable that delivers the task's result, then completes.</summary>
        public static void ToObservable<T>(global::System.Threading.Tasks.Task<T> Input_In, out IObservable<T> Output_Out) => Output_Out = Input_In.ToObservable();
    }
}
