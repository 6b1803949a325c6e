using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.AppServices;
using VL.Core;

namespace _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils
{
    /// <summary>
    /// Crops a texture by corner and size given as fractions of the input (0..1), through the inner
    /// "Crop (Internal)" node; the output has Output Size, or the cropped part's size in pixels.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "Crop_UV")]
    [VL.Core.CompilerServices.NameAttribute("Crop (UV)")]
    public sealed class Crop_UV_C : PatchedObject, System.IDisposable
    {
        public IVLNode CropNode;

        public static Crop_UV_C Create(NodeContext Node_Context)
        {
            var instance = new Crop_UV_C(Node_Context, NewIdentity());
            instance.CropNode = CompilationHelper.CreateNodeById(Node_Context.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "Crop_UV"), "Crop (Internal)", "Stride.Textures.Utils");
            return instance;
        }

        /// <summary>The default instance holds no inner node.</summary>
        public static Crop_UV_C CreateDefault() => new Crop_UV_C(NodeContext.Default, NewIdentity());

        public Crop_UV_C Update(Texture Input_In, Vector2 Top_Left_In, Vector2 Size_In, Int2 Output_Size_In, out Texture Output_Out)
        {
            var outputSize = Output_Size_In;
            if ((outputSize.X <= 0 || outputSize.Y <= 0) && Input_In != null)
                outputSize = new Int2(System.Math.Max(1, (int)(Size_In.X * Input_In.ViewWidth)), System.Math.Max(1, (int)(Size_In.Y * Input_In.ViewHeight)));
            Crop(CropNode, Input_In, Top_Left_In, Size_In, outputSize, out Output_Out);
            return this;
        }

        /// <summary>Gives the inner "Crop (Internal)" node the input, corner, size and output size, and reads its output.</summary>
        internal static void Crop(IVLNode cropNode, Texture input, Vector2 topLeft, Vector2 size, Int2 outputSize, out Texture output)
        {
            CompilationHelper.WritePin(cropNode.Inputs[0], ref input);
            CompilationHelper.WritePin(cropNode.Inputs[3], ref topLeft);
            CompilationHelper.WritePin(cropNode.Inputs[4], ref size);
            CompilationHelper.WritePin(cropNode.Inputs[7], ref outputSize);
            CompilationHelper.ReadPin(cropNode.Outputs[0], out output);
        }

        public void Dispose() => CropNode?.Dispose();

        public Crop_UV_C() { }

        public Crop_UV_C(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
