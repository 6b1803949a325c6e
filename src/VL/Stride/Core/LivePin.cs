using System;
using VL.Core;

namespace VL.Stride.Core
{
    /// <summary>
    /// A pin that reads (and writes) a value where it lives, so that no update is needed in between:
    /// an output computed when it is read, or an input that is a property of the node's object.
    /// </summary>
    public sealed class LivePin<T> : IVLPin<T>
    {
        private readonly Func<T> get;
        private readonly Action<T> set;

        public LivePin(Func<T> get, Action<T> set = null)
        {
            this.get = get;
            this.set = set;
        }

        public T Value
        {
            get => get();
            set
            {
                if (set == null)
                    throw new InvalidOperationException("This pin is read only.");
                set(value);
            }
        }

        public Type Type => typeof(T);

        public object BoxedValue
        {
            get => Value;
            set => Value = (T)value;
        }
    }
}
