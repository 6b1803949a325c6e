// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers.
using System;
using System.Collections.Generic;
using Stride.Graphics;

namespace Stride.Rendering.Images
{
    /// <summary>
    /// Base of the image effects: keeps the input textures by slot and the output texture. The stand-in
    /// runs no shaders: drawing checks that there is an output to draw into and does no more.
    /// </summary>
    public abstract class ImageEffect : IImageEffect
    {
        private readonly List<Texture> inputs = new List<Texture>();
        private Texture output;

        public void SetInput(int slot, Texture texture)
        {
            if (slot < 0)
                throw new ArgumentOutOfRangeException(nameof(slot));
            while (inputs.Count <= slot)
                inputs.Add(null);
            inputs[slot] = texture;
        }

        public void SetOutput(Texture view) => output = view;

        public void Draw(RenderDrawContext context)
        {
            if (context is null)
                throw new ArgumentNullException(nameof(context));
            if (output is null)
                throw new InvalidOperationException($"{GetType().Name} has no output to draw into.");
            DrawCore(context);
        }

        /// <summary>The input texture of the slot, null when none is set.</summary>
        protected Texture GetInput(int slot) => slot >= 0 && slot < inputs.Count ? inputs[slot] : null;

        protected Texture Output => output;

        /// <summary>What an effect does beyond the checks, by default nothing.</summary>
        protected virtual void DrawCore(RenderDrawContext context)
        {
        }
    }
}
