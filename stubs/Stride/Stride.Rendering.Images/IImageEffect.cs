// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers.
using Stride.Graphics;

namespace Stride.Rendering.Images
{
    /// <summary>An effect that draws its input textures into its output texture.</summary>
    public interface IImageEffect
    {
        void SetInput(int slot, Texture texture);

        void SetOutput(Texture view);

        void Draw(RenderDrawContext context);
    }
}
