using System;
using VL.Core;

namespace VL.Stride.Core
{
    /// <summary>An input or output of a node that the library registers: it carries the value written to it.</summary>
    public sealed class Pin<T> : IVLPin<T>
    {
        public Pin(T value = default)
        {
            Value = value;
        }

        public T Value { get; set; }

        public Type Type => typeof(T);

        public object BoxedValue
        {
            get => Value;
            set => Value = (T)value;
        }
    }
}
