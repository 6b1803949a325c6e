// Stand-in for the host's own library (_VL_Reactive_.Reactive.Scheduler): written from the library's callers.
namespace _VL_Reactive_.Reactive.Scheduler
{
    using global::System.Reactive.Concurrency;

    public static class _Operations_
    {
        /// <summary>The scheduler that runs work right away on the calling thread.</summary>
        public static IScheduler CreateDefault() => ImmediateScheduler.Instance;
    }
}
