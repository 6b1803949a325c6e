/*
 * Resizes a texture by a per-axis factor: Create builds an inner crop node, Update derives the
 * target size from the input's view size and hands it with the full UV range to Crop_UV_C.Crop,
 * and Dispose releases that inner node.
 */
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.AppServices;
using VL.Core;

namespace _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils
{
    /// <summary>
    /// Resizes a texture by a factor of its size (e.g. 0.5 halves it), through the inner
    /// "Crop (Internal)" node taking the whole input.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "Resize_Relative")]
    [VL.Core.CompilerServices.NameAttribute("Resize (Relative)")]
    public sealed class Resize_Relative_C : PatchedObject, System.IDisposable
    {
        public IVLNode CropNode;

        public static Resize_Relative_C Create(NodeContext Node_Context)
        {
            var instance = new Resize_Relative_C(Node_Context, NewIdentity());
            instance.CropNode = CompilationHelper.CreateNodeById(Node_Context.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "Resize_Relative"), "Crop (Internal)", "Stride.Textures.Utils");
            return instance;
        }

        /// <summary>The default instance holds no inner node.</summary>
        public static Resize_Relative_C CreateDefault() => new Resize_Relative_C(NodeContext.Default, NewIdentity());

        public Resize_Relative_C Update(Texture Input_In, Vector2 Factor_In, out Texture Output_Out)
        {
            // Each axis is truncated, then clamped to at least 1; e.g. a 1920x1080 view with
            // factor (0.5, 0) gives (960, 1). A null input gives size (0, 0).
            var size = Input_In is null ? default : new Int2(System.Math.Max(1, (int)(Input_In.ViewWidth * Factor_In.X)), System.Math.Max(1, (int)(Input_In.ViewHeight * Factor_In.Y)));
            // The UV range Zero to One keeps the whole input, so only the output size changes.
            Crop_UV_C.Crop(CropNode, Input_In, Vector2.Zero, Vector2.One, size, out Output_Out);
            return this;
        }

        /// <summary>
        /// CropNode is null on the default instance, which is why the call is null-conditional.
        /// </summary>
        public void Dispose() => CropNode?.Dispose();

        public Resize_Relative_C() { }

        public Resize_Relative_C(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
