/*
 * Registers six texture nodes with the host's registry, each under a fixed name and category, with
 * a factory that builds a TextureFXNode from a list of pin specs. The list is assembled from
 * shared pieces, and its order becomes the node's input pin order. TextureInput gives a texture
 * with its mips flag and sampler, GlowParameters the glow values, and Output the five pins that
 * choose the render target. Each factory call builds new specs, so two nodes never share pins.
 */
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;
using VL.Stride.Shaders.ShaderFX;
using static VL.Stride.Effects.TextureFX.TextureFXPin;

namespace VL.Stride.Effects.TextureFX
{
    /// <summary>
    /// The texture nodes that the documents create by name: the passes of Glow and DirectionalBlur
    /// (category Stride.Textures.Filter) and Crop (category Stride.Textures.Utils). Their pins follow
    /// the order in which the documents write them.
    /// </summary>
    public static class TextureFXNodes
    {
        public const string FilterCategory = "Stride.Textures.Filter";
        public const string UtilsCategory = "Stride.Textures.Utils";

        public static void Register(NodeFactoryRegistry registry)
        {
            // GlowPre has 3 texture pins, 9 glow parameters and 5 output pins, which makes 17
            // inputs, with the texture at index 0.
            registry.Register("GlowPre (Internal)", FilterCategory, c => new TextureFXNode(c, "GlowPre",
                TextureInput("Input").Concat(GlowParameters()).Concat(Output())));
            // GlowMain repeats the texture triple for Input 2, giving 20 pins; both textures reach
            // the effect in this order.
            registry.Register("GlowMain (Internal)", FilterCategory, c => new TextureFXNode(c, "GlowMain",
                TextureInput("Input").Concat(TextureInput("Input 2")).Concat(GlowParameters()).Concat(Output())));
            // Input 2 here has no mips flag, and its sampler is named Sampler 2, so GlowMix has 19
            // pins.
            registry.Register("GlowMix (Internal)", FilterCategory, c => new TextureFXNode(c, "GlowMix",
                TextureInput("Input").Concat(new[] { In<Texture>("Input 2", role: TextureFXPinRole.Texture), In<SamplerState>("Sampler 2") })
                    .Concat(GlowParameters()).Concat(Output())));
            // DirectionalBlur() already ends with Output(), so nothing is appended; both passes
            // get the same 12 pins and differ only in the effect's name.
            registry.Register("DirectionalBlur (Pass0 Internal)", FilterCategory, c => new TextureFXNode(c, "DirectionalBlur (Pass0)", DirectionalBlur()));
            registry.Register("DirectionalBlur (Pass1 Internal)", FilterCategory, c => new TextureFXNode(c, "DirectionalBlur (Pass1)", DirectionalBlur()));
            // Crop has 6 pins of its own plus the 5 output pins; Corner, Size and Mode reach the
            // effect as parameters, and Size starts at Vector2.One.
            registry.Register("Crop (Internal)", UtilsCategory, c => new TextureFXNode(c, "Crop", new[]
            {
                In<Texture>("Input", role: TextureFXPinRole.Texture),
                In<SamplerState>("Point Sampler"),
                In<SamplerState>("Linear Sampler"),
                In<Vector2>("Corner"),
                In<Vector2>("Size", Vector2.One),
                In("Mode", ResizeInterpolationType.NearestNeighbor),
            }.Concat(Output())));
        }

        // A texture, whether its mips are made before it is read, and its sampler.
        private static IEnumerable<TextureFXPin> TextureInput(string name) => new[]
        {
            In<Texture>(name, role: TextureFXPinRole.Texture),
            In(name + " Always Generate Mips", true),
            In<SamplerState>(name + " Sampler"),
        };

        /// <summary>
        /// All nine are Parameter pins, and the effect sees them under these names, so renaming one
        /// changes the key it is read by.
        /// </summary>
        private static IEnumerable<TextureFXPin> GlowParameters() => new[]
        {
            In("Amount", 1f),
            In("Shape", 0f),
            In("Highlight Boost", 0f),
            In("Exposure", 1f),
            In("Saturation", 1f),
            In("Auto Exposure Factor", 0f),
            In("Max Radius", 1f),
            In("Pre Blur Width", 8f),
            In<SetVar<Vector4>>("Control"),
        };

        private static IEnumerable<TextureFXPin> DirectionalBlur() => new[]
        {
            In<Texture>("Input", role: TextureFXPinRole.Texture),
            In<SamplerState>("Sampler"),
            In("Direction", new Vector2(0.25f, 0f)),
            In("Sample Center", new Vector2(0.5f, 0.5f)),
            In("Aspect", true),
            In<SetVar<float>>("Strength"),
            In<SetVar<Vector4>>("Control"),
        }.Concat(Output());

        // Output Texture, Output Size, Output Format, Render Format and Apply end every texture node.
        private static IEnumerable<TextureFXPin> Output() => new[]
        {
            In<Texture>("Output Texture", role: TextureFXPinRole.OutputTexture),
            In<Int2>("Output Size", role: TextureFXPinRole.OutputSize),
            In("Output Format", PixelFormat.None, TextureFXPinRole.OutputFormat),
            In("Render Format", PixelFormat.None),
            In("Apply", true, TextureFXPinRole.Apply),
        };
    }
}
