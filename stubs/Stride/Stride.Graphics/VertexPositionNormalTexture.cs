// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System.Runtime.InteropServices;
using Stride.Core.Mathematics;

namespace Stride.Graphics
{
    /// <summary>A vertex with a position, a normal and a texture coordinate.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct VertexPositionNormalTexture : System.IEquatable<VertexPositionNormalTexture>
    {
        public VertexPositionNormalTexture(Vector3 position, Vector3 normal, Vector2 textureCoordinate)
        {
            Position = position;
            Normal = normal;
            TextureCoordinate = textureCoordinate;
        }

        public Vector3 Position;

        public Vector3 Normal;

        public Vector2 TextureCoordinate;

        /// <summary>
        /// Here the texture coordinate's semantic name is TEXCOORD0 itself; in Stride the element's
        /// SemanticName is TEXCOORD with semantic index 0, and only its text form reads TEXCOORD0.
        /// </summary>
        public static readonly VertexDeclaration Layout = new VertexDeclaration(
            new VertexElement("POSITION", PixelFormat.R32G32B32_Float),
            new VertexElement("NORMAL", PixelFormat.R32G32B32_Float),
            new VertexElement("TEXCOORD0", PixelFormat.R32G32_Float));

        public override string ToString() => $"Position: {Position}, Normal: {Normal}, Texcoord: {TextureCoordinate}";

        public bool Equals(VertexPositionNormalTexture other) => Position == other.Position && Normal == other.Normal && TextureCoordinate == other.TextureCoordinate;
        public override bool Equals(object obj) => obj is VertexPositionNormalTexture other && Equals(other);
        public override int GetHashCode() => System.HashCode.Combine(Position, Normal, TextureCoordinate);
        public static bool operator ==(VertexPositionNormalTexture a, VertexPositionNormalTexture b) => a.Equals(b);
        public static bool operator !=(VertexPositionNormalTexture a, VertexPositionNormalTexture b) => !a.Equals(b);
    }
}
