// Stand-in for the host's runtime (VL.Lib.Reactive): written from the library's callers.
using System;
using System.Collections.Generic;

namespace VL.Lib.Reactive
{
    /// <summary>A channel holding one value; every write is pushed to the subscribers.</summary>
    public sealed class Channel<T> : IChannel<T>, IDisposable
    {
        /// <summary>
        /// Holds one value and its observers; every write of Value pushes it to each observer, and
        /// Dispose completes and drops them.
        /// </summary>
        private readonly List<IObserver<T>> observers = new List<IObserver<T>>();
        private T value;

        public T Value
        {
            get => value;
            set
            {
                this.value = value;
                foreach (var o in observers.ToArray())
                    o.OnNext(value);
            }
        }

        object IChannel.Object
        {
            get => Value;
            set => Value = (T)value;
        }

        public IDisposable Subscribe(IObserver<T> observer)
        {
            observers.Add(observer);
            return new Unsubscriber(() => observers.Remove(observer));
        }

        public void Dispose()
        {
            foreach (var o in observers.ToArray())
                o.OnCompleted();
            observers.Clear();
        }

        private sealed class Unsubscriber : IDisposable
        {
            private Action action;
            public Unsubscriber(Action action) { this.action = action; }
            public void Dispose() { action?.Invoke(); action = null; }
        }
    }
}
