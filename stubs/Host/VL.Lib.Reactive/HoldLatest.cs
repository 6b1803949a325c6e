// Stand-in for the host's runtime (VL.Lib.Reactive): written from the library's callers.
namespace VL.Lib.Reactive
{
    using global::System;

    /// <summary>Holds the latest value an observable delivered (the default until one arrives), and notes its completion.</summary>
    public sealed class HoldLatest<T> : IDisposable
    {
        private readonly T defaultValue;
        private IObservable<T> source;
        private IDisposable subscription;
        private volatile bool completed;
        private T value;

        public HoldLatest(T defaultValue)
        {
            this.defaultValue = defaultValue;
            value = defaultValue;
        }

        public T Value => value;

        /// <summary>Whether the observable completed since the last time this was asked.</summary>
        public bool TakeCompleted()
        {
            var c = completed;
            completed = false;
            return c;
        }

        /// <summary>Listens to the observable (again, when it is another one); Reset goes back to the default value.</summary>
        public void Update(IObservable<T> observable, bool reset)
        {
            if (reset)
                value = defaultValue;
            if (ReferenceEquals(observable, source))
                return;
            subscription?.Dispose();
            source = observable;
            subscription = observable?.Subscribe(v => value = v, _ => { }, () => completed = true);
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
        }
    }
}
