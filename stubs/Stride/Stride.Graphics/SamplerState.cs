// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;

namespace Stride.Graphics
{
    /// <summary>A sampler made on a device from its description.</summary>
    public sealed class SamplerState : GraphicsResource
    {
        private SamplerState(GraphicsDevice device, SamplerStateDescription description) : base(device)
        {
            Description = description;
        }

        public static SamplerState New(GraphicsDevice device, SamplerStateDescription description)
        {
            if (device is null)
                throw new ArgumentNullException(nameof(device));
            return new SamplerState(device, description);
        }

        public SamplerStateDescription Description { get; }
    }
}
