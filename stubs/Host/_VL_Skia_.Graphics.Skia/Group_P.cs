// Stand-in for the host's own library (_VL_Skia_.Graphics.Skia): written from the library's callers.
namespace _VL_Skia_.Graphics.Skia
{
    using global::System.Linq;
    using global::VL.Core;
    using global::VL.Lib.Collections;
    using global::VL.Skia;

    /// <summary>A layer drawing the layers of the spread in order (none skipped but the missing ones).</summary>
    public sealed class Group_P
    {
        public static Group_P Create(NodeContext Node_Context) => new Group_P();

        public Group_P Update(Spread<ILayer> Contents_In, bool RenderChildrenFirst_In, bool GroupOpacityLikeFigma_In, ref ILayer Output)
        {
            Output = new GroupLayer((Contents_In ?? Spread<ILayer>.Empty).Where(l => l != null).ToArray());
            return this;
        }

        private sealed class GroupLayer : ILayer
        {
            private readonly ILayer[] layers;

            public GroupLayer(ILayer[] layers) { this.layers = layers; }

            public void Render(CallerInfo caller)
            {
                foreach (var layer in layers)
                    layer.Render(caller);
            }
        }
    }
}
