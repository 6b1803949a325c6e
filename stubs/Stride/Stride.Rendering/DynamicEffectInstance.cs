// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using Stride.Shaders;

namespace Stride.Rendering
{
    /// <summary>
    /// An effect instance made from a shader source given at run time. Updating it builds the effect again when
    /// the source changed since the last update (it compiles nothing; it takes the source as built).
    /// </summary>
    public class DynamicEffectInstance : EffectInstance
    {
        ShaderSource builtSource;

        public DynamicEffectInstance(string effectName, ParameterCollection parameters = null) : base(parameters)
        {
            EffectName = effectName;
        }

        public string EffectName { get; }

        /// <summary>The services the effect is built with, given before its first update.</summary>
        public Stride.Core.IServiceRegistry Services { get; private set; }

        public void Initialize(Stride.Core.IServiceRegistry services) => Services = services;

        /// <summary>The shader source the effect is made from.</summary>
        public ShaderSource Source { get; set; }

        /// <summary>The source the effect was last built from.</summary>
        public ShaderSource BuiltSource => builtSource;

        public override bool UpdateEffect(Stride.Graphics.GraphicsDevice graphicsDevice)
        {
            if (ReferenceEquals(builtSource, Source))
                return false;
            builtSource = Source;
            return true;
        }
    }
}
