using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Stride.Graphics;

namespace VL.Stride.Effects.TextureFX
{
    /// <summary>
    /// The effect behind a texture node made by name: it carries the values of the node's parameters
    /// and renders its input textures into an output texture. The engine stand-in runs no shaders, so
    /// drawing takes the parameters' values as they are at that moment, the inputs and the output.
    /// </summary>
    public sealed class TextureFXEffect
    {
        private static long drawCounter;

        public TextureFXEffect(string name)
        {
            Name = name;
        }

        /// <summary>The effect's name, e.g. "GlowPre".</summary>
        public string Name { get; }

        /// <summary>The parameters' values in pin order, as of the last draw.</summary>
        public IReadOnlyList<KeyValuePair<string, object>> Parameters { get; private set; } = new KeyValuePair<string, object>[0];

        /// <summary>The input textures of the last draw, in pin order.</summary>
        public IReadOnlyList<Texture> Inputs { get; private set; } = new Texture[0];

        /// <summary>The texture the last draw rendered into.</summary>
        public Texture Output { get; private set; }

        /// <summary>How often the effect drew.</summary>
        public int DrawCount { get; private set; }

        /// <summary>Increases with every draw of any texture effect: tells which of two effects drew first.</summary>
        public long DrawOrder { get; private set; }

        /// <summary>The value of the parameter of that name, as of the last draw.</summary>
        public object this[string parameter] => Parameters.FirstOrDefault(p => p.Key == parameter).Value;

        /// <summary>Renders the inputs into the output with the parameters' values given.</summary>
        public void Draw(IReadOnlyList<Texture> inputs, IEnumerable<KeyValuePair<string, object>> parameters, Texture output)
        {
            Inputs = inputs.ToArray();
            Parameters = parameters.ToArray();
            Output = output;
            DrawCount++;
            DrawOrder = Interlocked.Increment(ref drawCounter);
        }
    }
}
