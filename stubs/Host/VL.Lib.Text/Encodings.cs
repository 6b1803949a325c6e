// Stand-in for the host's runtime (VL.Lib.Text): written from the library's callers.
namespace VL.Lib.Text
{
    using global::System.Text;

    /// <summary>A text encoding by name; the default (none) is UTF-8 without a byte order mark.</summary>
    public sealed class Encodings
    {
        public string Name { get; }

        public static Encoding ToEncoding(Encodings encodings)
            => string.IsNullOrEmpty(encodings?.Name) ? new UTF8Encoding(false) : Encoding.GetEncoding(encodings.Name);

        public override string ToString() => Name ?? "";
    }
}
