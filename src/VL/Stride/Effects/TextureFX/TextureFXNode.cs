using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;
using VL.Stride.Core;

namespace VL.Stride.Effects.TextureFX
{
    /// <summary>What an input pin of a texture node stands for.</summary>
    public enum TextureFXPinRole
    {
        /// <summary>A texture the effect reads.</summary>
        Texture,
        /// <summary>A value the effect carries (a parameter, a sampler, a mip flag, the render format).</summary>
        Parameter,
        /// <summary>A texture to render into instead of one the node makes.</summary>
        OutputTexture,
        /// <summary>The output's size; zero takes the first input's size.</summary>
        OutputSize,
        /// <summary>The output's format; None takes the first input's format.</summary>
        OutputFormat,
        /// <summary>Whether the effect renders; if not, the output stays as it was.</summary>
        Apply,
    }

    /// <summary>An input pin of a texture node: its name, role and default value.</summary>
    public sealed class TextureFXPin
    {
        private readonly Func<IVLPin> make;

        private TextureFXPin(string name, TextureFXPinRole role, Func<IVLPin> make)
        {
            Name = name;
            Role = role;
            this.make = make;
        }

        public string Name { get; }

        public TextureFXPinRole Role { get; }

        public IVLPin Make() => make();

        public static TextureFXPin In<T>(string name, T value = default, TextureFXPinRole role = TextureFXPinRole.Parameter)
            => new TextureFXPin(name, role, () => new Pin<T>(value));
    }

    /// <summary>
    /// A texture node made by name: its input pins carry the effect's textures and parameters; reading
    /// its output renders the effect into a texture of the size and format asked for and returns it.
    /// </summary>
    public sealed class TextureFXNode : IVLNode
    {
        private readonly TextureFXPin[] specs;
        private Texture ownTarget;
        private Texture output;

        public TextureFXNode(NodeContext context, string name, IEnumerable<TextureFXPin> pins)
        {
            Context = context;
            specs = pins.ToArray();
            Effect = new TextureFXEffect(name);
            Inputs = specs.Select(s => s.Make()).ToArray();
            Outputs = new IVLPin[] { new LivePin<Texture>(Render) };
        }

        public NodeContext Context { get; }

        public IVLPin[] Inputs { get; }

        public IVLPin[] Outputs { get; }

        /// <summary>The effect that the node's inputs drive.</summary>
        public TextureFXEffect Effect { get; }

        public void Update() => Render();

        private T Get<T>(TextureFXPinRole role, T fallback = default)
        {
            var index = Array.FindIndex(specs, s => s.Role == role);
            return index >= 0 ? (T)Inputs[index].BoxedValue : fallback;
        }

        private Texture Render()
        {
            if (!Get(TextureFXPinRole.Apply, true))
                return output;

            var textures = specs.Select((s, i) => (s, i)).Where(x => x.s.Role == TextureFXPinRole.Texture)
                .Select(x => (Texture)Inputs[x.i].BoxedValue).ToArray();
            var first = textures.FirstOrDefault(t => t != null);

            var target = Get<Texture>(TextureFXPinRole.OutputTexture);
            if (target is null)
            {
                var size = Get<Int2>(TextureFXPinRole.OutputSize);
                if (size.X <= 0 || size.Y <= 0)
                {
                    if (first is null)
                        return output = null;
                    size = new Int2(first.ViewWidth, first.ViewHeight);
                }
                var format = Get(TextureFXPinRole.OutputFormat, PixelFormat.None);
                if (format == PixelFormat.None)
                    format = first?.ViewFormat ?? PixelFormat.R8G8B8A8_UNorm_SRgb;
                target = ownTarget = TextureFXTargets.Reuse(Context, ownTarget, size, format);
            }

            var parameters = specs.Select((s, i) => (s, i)).Where(x => x.s.Role == TextureFXPinRole.Parameter)
                .Select(x => new KeyValuePair<string, object>(x.s.Name, Inputs[x.i].BoxedValue));
            Effect.Draw(textures, parameters, target);
            return output = target;
        }

        public void Dispose()
        {
            ownTarget?.Dispose();
            ownTarget = null;
        }
    }
}
