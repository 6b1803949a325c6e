using System;
using Buffer = Stride.Graphics.Buffer;
using Stride.Graphics;

namespace VL.Stride.Graphics
{
    /// <summary>Buffer operations of the library.</summary>
    public static class BufferExtensions
    {
        /// <summary>Writes the provider's data into the buffer at the given byte offset.</summary>
        public static Buffer SetDataFromProvider(this Buffer buffer, CommandList commandList, IGraphicsDataProvider data, int offsetInBytes = 0)
        {
            if (buffer is null || data is null || data.SizeInBytes <= 0)
                return buffer;
            using var pinner = data.Pin();
            var size = Math.Min(data.SizeInBytes, buffer.SizeInBytes - offsetInBytes);
            buffer.SetData(commandList, new DataPointer(pinner.Pointer, size), offsetInBytes);
            return buffer;
        }
    }
}
