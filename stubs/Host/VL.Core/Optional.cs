// Stand-in for the host's runtime (VL.Core): written from the library's callers.
namespace VL.Core
{
    using global::System;
    using global::System.Collections.Generic;

    /// <summary>A value that may be missing. A plain value converts to one that has it.</summary>
    public readonly struct Optional<T> : IEquatable<Optional<T>>
    {
        private readonly T value;

        public Optional(T value)
        {
            this.value = value;
            HasValue = true;
        }

        public bool HasValue { get; }

        /// <summary>The value; throws when there is none.</summary>
        public T Value => HasValue ? value : throw new InvalidOperationException("The optional has no value.");

        public static implicit operator Optional<T>(T value) => new Optional<T>(value);

        public bool Equals(Optional<T> other) => HasValue == other.HasValue && (!HasValue || EqualityComparer<T>.Default.Equals(value, other.value));

        public override bool Equals(object obj) => obj is Optional<T> other && Equals(other);

        public override int GetHashCode() => HasValue ? EqualityComparer<T>.Default.GetHashCode(value) : 0;

        public override string ToString() => HasValue ? value?.ToString() ?? "" : "(none)";
    }
}
