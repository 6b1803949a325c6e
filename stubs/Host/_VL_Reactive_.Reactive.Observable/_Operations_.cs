// Stand-in for the host's own library (_VL_Reactive_.Reactive.Observable): written from the library's callers.
namespace _VL_Reactive_.Reactive.Observable
{
    using global::System;

    public static class _Operations_
    {
        /// <summary>An observable that never delivers anything.</summary>
        public static IObservable<T> CreateDefault<T>() => global::System.Reactive.Linq.Observable.Never<T>();
    }
}
