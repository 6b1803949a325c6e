using Stride.Graphics;

namespace VL.Stride.Graphics
{
    /// <summary>How a buffer is viewed: its view flags and the format of its elements.</summary>
    public struct BufferViewDescription
    {
        public BufferFlags Flags;
        public PixelFormat Format;
    }
}
