using Stride.Graphics;
using VL.Core;
using VL.Stride.Core;

namespace VL.Stride.Graphics
{
    /// <summary>The graphics nodes that the documents create by name (category Stride.Graphics.Advanced).</summary>
    public static class GraphicsNodes
    {
        public const string Category = "Stride.Graphics.Advanced";

        public static void Register(NodeFactoryRegistry registry)
        {
            registry.Register("DepthStencilStateDescription", Category, context =>
            {
                var depthBufferEnable = new Pin<bool>(true);
                var output = new Pin<DepthStencilStateDescription>();
                return new Node(context, new IVLPin[] { depthBufferEnable }, new IVLPin[] { output },
                    () => output.Value = new DepthStencilStateDescription(depthBufferEnable.Value, depthBufferEnable.Value));
            });
        }
    }
}
