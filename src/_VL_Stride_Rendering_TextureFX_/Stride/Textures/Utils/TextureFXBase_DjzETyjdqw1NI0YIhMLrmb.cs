using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using Stride.Rendering.Images;
using VL.Core;
using VL.Stride.Effects.TextureFX;

namespace _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils
{
    /// <summary>
    /// What the texture filters share: it keeps the texture the filter renders into, of the size and
    /// format asked for (by default the input's), hands input and output to the filter's image effect
    /// and draws it right away (Auto Draw) or leaves that to the renderer it hands out.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "DjzETyjdqw1NI0YIhMLrmb", Name = "TextureFXBase")]
    [VL.Core.CompilerServices.NameAttribute("TextureFXBase")]
    public sealed class TextureFXBase_DjzETyjdqw1NI0YIhMLrmb : PatchedObject, System.IDisposable
    {
        /// <summary>The texture the effect renders into; made and kept by this node.</summary>
        public Texture Target;

        /// <summary>The renderer that draws the effect into the target.</summary>
        public TextureFXDrawer_C Drawer;

        public static TextureFXBase_DjzETyjdqw1NI0YIhMLrmb Create(NodeContext Node_Context)
        {
            var instance = new TextureFXBase_DjzETyjdqw1NI0YIhMLrmb(Node_Context, NewIdentity());
            instance.Drawer = TextureFXDrawer_C.Create(Node_Context.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "DjzETyjdqw1NI0YIhMLrmb"));
            return instance;
        }

        public static TextureFXBase_DjzETyjdqw1NI0YIhMLrmb CreateDefault()
        {
            var instance = new TextureFXBase_DjzETyjdqw1NI0YIhMLrmb(NodeContext.Default, NewIdentity());
            instance.Drawer = TextureFXDrawer_C.CreateDefault();
            return instance;
        }

        /// <summary>
        /// Renders the input through the effect into a texture of Size (zero: the input's size) and
        /// New Format (None: the input's format). Without an input there is nothing to render: the
        /// output is null.
        /// </summary>
        public TextureFXBase_DjzETyjdqw1NI0YIhMLrmb Update(IImageEffect effect, bool Auto_Draw_In, Texture Input_In, Int2 Size_In, PixelFormat New_Format_In, out Texture Output_Out, out TextureFXDrawer_C Renderer_Out)
        {
            Renderer_Out = Drawer;
            if (Input_In is null)
            {
                Drawer.Effect = null;
                Output_Out = null;
                return this;
            }
            var size = Size_In.X > 0 && Size_In.Y > 0 ? Size_In : new Int2(Input_In.ViewWidth, Input_In.ViewHeight);
            var format = New_Format_In != PixelFormat.None ? New_Format_In : Input_In.ViewFormat;
            Target = TextureFXTargets.Reuse(__GetContext__(), Target, size, format);
            effect.SetInput(0, Input_In);
            effect.SetOutput(Target);
            Drawer.Effect = effect;
            if (Auto_Draw_In)
            {
                Drawer.Draw(new RenderDrawContext(new RenderContext(), VL.Stride.Resources.GetGraphicsContext(__GetContext__())));
            }
            Output_Out = Target;
            return this;
        }

        public void Dispose()
        {
            Target?.Dispose();
            Target = null;
        }

        public TextureFXBase_DjzETyjdqw1NI0YIhMLrmb() { }

        public TextureFXBase_DjzETyjdqw1NI0YIhMLrmb(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
