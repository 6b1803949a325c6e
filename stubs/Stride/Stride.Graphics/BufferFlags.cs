// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;

namespace Stride.Graphics
{
    /// <summary>How a buffer may be bound.</summary>
    [Flags]
    public enum BufferFlags
    {
        None = 0,
        IndexBuffer = 2,
        VertexBuffer = 4,
        RenderTarget = 8,
        ShaderResource = 16,
        UnorderedAccess = 32,
        StructuredBuffer = 64,
        StructuredAppendBuffer = UnorderedAccess | StructuredBuffer | 128,
        StructuredCounterBuffer = UnorderedAccess | StructuredBuffer | 256,
        RawBuffer = 512,
        ArgumentBuffer = 1024,
        StreamOutput = 2048,
    }
}
