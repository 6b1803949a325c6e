using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;
using VL.Stride.Graphics;

namespace _VL_Stride_Graphics_.Stride.Textures
{
    /// <summary>
    /// ComputeTexture2D of another version of the document, which has no View Format pin: it makes
    /// its texture as ComputeTexture2D_P does, with the view in the texture's own format.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "Vao5mu9muXYOjpaceyFIMy")]
    [VL.Core.CompilerServices.Name("ComputeTexture2D")]
    public sealed class ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy : PatchedObject, System.IDisposable
    {
        public ComputeTexture2D_P Inner;

        public static ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy Create(NodeContext Node_Context)
            => new ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy(Node_Context, NewIdentity()) { Inner = ComputeTexture2D_P.Create(Node_Context) };

        public static ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy CreateDefault()
            => new ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy(NodeContext.Default, NewIdentity()) { Inner = ComputeTexture2D_P.CreateDefault() };

        public ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy Update(Int2 Size_In, IGraphicsDataProvider[] Initial_Data_In, int Array_Size_In, int Mip_Levels_In, PixelFormat Format_In, bool Is_Unordered_Access_In, bool Is_Render_Target_In, bool Is_Depth_Stencil_In, bool Is_Shared_In, bool Recreate_In, out Texture Output_Out, out bool Has_Changed_Out)
        {
            Inner = Inner.Update(Size_In, Initial_Data_In, Array_Size_In, Mip_Levels_In, Format_In, PixelFormat.None, Is_Unordered_Access_In, Is_Render_Target_In, Is_Depth_Stencil_In, Is_Shared_In, Recreate_In, out Output_Out, out Has_Changed_Out);
            return this;
        }

        public void Dispose() => Inner?.Dispose();

        public ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy() { }

        public ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
