using VL.Core;
using VL.Core.CompilerServices;

namespace VL.Stride.Core
{
    /// <summary>
    /// The library's own start, run by the host before the documents' initializer: it registers the
    /// nodes that the documents create by name, so that CompilationHelper.CreateNodeById finds them.
    /// </summary>
    public sealed class Initialization : AssemblyInitializer<Initialization>
    {
        public override void Configure(AppHost appHost)
        {
            var registry = appHost.NodeFactoryRegistry;
            Graphics.GraphicsNodes.Register(registry);
            Effects.TextureFX.TextureFXNodes.Register(registry);
            Rendering.RenderingNodes.Register(registry);
            Rendering.Materials.MaterialNodes.Register(registry);
            Engine.WindowingNodes.Register(registry);
            Engine.EngineNodes.Register(registry);
        }
    }
}
