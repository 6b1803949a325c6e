namespace VL.Stride.Graphics
{
    /// <summary>Whether a buffer is a structured buffer, and of which kind.</summary>
    public enum StructuredBufferType
    {
        None,
        StructuredBuffer,
        AppendBuffer,
        CounterBuffer,
    }
}
