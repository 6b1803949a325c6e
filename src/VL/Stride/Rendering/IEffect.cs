using Stride.Rendering;

namespace VL.Stride.Rendering
{
    /// <summary>
    /// An effect that a renderer draws with: before each draw it is handed the render view and the
    /// draw context, sets its parameters from them and returns the effect instance to draw with.
    /// </summary>
    public interface IEffect
    {
        EffectInstance SetParameters(RenderView renderView, RenderDrawContext renderDrawContext);
    }
}
