// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>One member of a vertex: its semantic (POSITION, NORMAL, TEXCOORD0, ...) and format.</summary>
    public struct VertexElement : System.IEquatable<VertexElement>
    {
        public VertexElement(string semanticName, PixelFormat format)
        {
            SemanticName = semanticName;
            Format = format;
        }

        public string SemanticName { get; }

        /// <summary>The semantic as it is written in a shader, e.g. POSITION or TEXCOORD0.</summary>
        public string SemanticAsText => SemanticName;

        public PixelFormat Format { get; }

        public bool Equals(VertexElement other) => string.Equals(SemanticName, other.SemanticName) && Format == other.Format;
        public override bool Equals(object obj) => obj is VertexElement other && Equals(other);
        public override int GetHashCode() => System.HashCode.Combine(SemanticName, Format);
        public static bool operator ==(VertexElement a, VertexElement b) => a.Equals(b);
        public static bool operator !=(VertexElement a, VertexElement b) => !a.Equals(b);
    }
}
