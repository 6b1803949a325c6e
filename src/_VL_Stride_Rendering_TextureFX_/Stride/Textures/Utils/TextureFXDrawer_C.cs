using Stride.Rendering;
using Stride.Rendering.Images;
using VL.Core;

namespace _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils
{
    /// <summary>
    /// The renderer a texture filter hands out: drawing it draws the filter's image effect into the
    /// filter's output texture. It counts its draws.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "TextureFXDrawer")]
    [VL.Core.CompilerServices.NameAttribute("TextureFXDrawer")]
    public sealed class TextureFXDrawer_C : PatchedObject, IGraphicsRendererBase
    {
        /// <summary>The effect to draw; none when the filter has no input.</summary>
        public IImageEffect Effect;

        /// <summary>How often the effect was drawn.</summary>
        public int DrawCount;

        public static TextureFXDrawer_C Create(NodeContext Node_Context) => new TextureFXDrawer_C(Node_Context, NewIdentity());

        public static TextureFXDrawer_C CreateDefault() => new TextureFXDrawer_C(NodeContext.Default, NewIdentity());

        public void Draw(RenderDrawContext context)
        {
            if (Effect is null)
                return;
            Effect.Draw(context);
            DrawCount++;
        }

        public TextureFXDrawer_C() { }

        public TextureFXDrawer_C(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
