// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>An effect with the parameters set for its next draw. Compiles no shader.</summary>
    public class EffectInstance
    {
        public EffectInstance(ParameterCollection parameters = null)
        {
            Parameters = parameters ?? new ParameterCollection();
        }

        public ParameterCollection Parameters { get; }

        /// <summary>Builds the effect again if what it is made from changed; true when it did. Compiles no shader.</summary>
        public virtual bool UpdateEffect(Stride.Graphics.GraphicsDevice graphicsDevice) => false;
    }
}
