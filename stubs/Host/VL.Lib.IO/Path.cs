// Stand-in for the host's runtime (VL.Lib.IO): written from the library's callers.
namespace VL.Lib.IO
{
    using global::System;

    /// <summary>A path of a file or directory. Two paths are equal when their text is.</summary>
    public sealed class Path : IEquatable<Path>
    {
        public Path(string path)
        {
            Value = path ?? "";
        }

        public static Path Default { get; } = new Path("");

        /// <summary>The path as text.</summary>
        public string Value { get; }

        public bool Equals(Path other) => other != null && string.Equals(Value, other.Value, StringComparison.Ordinal);

        public override bool Equals(object obj) => Equals(obj as Path);

        public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(Value);

        public override string ToString() => Value;
    }
}
