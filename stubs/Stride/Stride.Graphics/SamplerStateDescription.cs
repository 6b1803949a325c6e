// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Graphics
{
    /// <summary>How a sampler filters and addresses a texture.</summary>
    public struct SamplerStateDescription
    {
        public SamplerStateDescription(TextureFilter filter, TextureAddressMode addressMode)
        {
            Filter = filter;
            AddressU = AddressV = AddressW = addressMode;
            BorderColor = default;
        }

        public TextureFilter Filter;
        public TextureAddressMode AddressU;
        public TextureAddressMode AddressV;
        public TextureAddressMode AddressW;
        public Color4 BorderColor;
    }
}
