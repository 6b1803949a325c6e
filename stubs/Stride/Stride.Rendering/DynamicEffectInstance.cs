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
        readonly string effectName;
        Stride.Core.IServiceRegistry services;
        ShaderSource builtSource;

        public DynamicEffectInstance(string effectName, ParameterCollection parameters = null) : base(parameters)
        {
            this.effectName = effectName;
        }

        /// <summary>Gives the services the effect is built with, before its first update.</summary>
        public void Initialize(Stride.Core.IServiceRegistry services) => this.services = services;

        /// <summary>The shader source the effect is made from.</summary>
        public ShaderSource Source { get; set; }

        public override bool UpdateEffect(Stride.Graphics.GraphicsDevice graphicsDevice)
        {
            if (ReferenceEquals(builtSource, Source))
                return false;
            builtSource = Source;
            return true;
        }
    }
}
