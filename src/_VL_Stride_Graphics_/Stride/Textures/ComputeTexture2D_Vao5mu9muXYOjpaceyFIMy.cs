/*
 * Forwards texture creation to a ComputeTexture2D_P made by the factory, calling its Update with
 * the same arguments plus PixelFormat.None as the view format. The resulting texture and change
 * flag come from the inner node. The wrapper keeps the instance that call returns.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Textures
{
    /// <summary>
    /// The ComputeTexture2D node of the other document version (without a view format pin): it hands its
    /// calls on to ComputeTexture2D_P, the view taking the texture's format.
    /// </summary>
    public sealed class ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Set only in Create and CreateDefault, and Update relies on it.
        /// </summary>
        private ComputeTexture2D_P node;

        public ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// The inner node gets the same context as the wrapper, or NodeContext.Default in
        /// CreateDefault.
        /// </summary>
        public static ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy Create(VL.Core.NodeContext Node_Context)
            => new ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy(Node_Context, NewIdentity()) { node = ComputeTexture2D_P.Create(Node_Context) };

        public static ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy CreateDefault()
            => new ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy(VL.Core.NodeContext.Default, NewIdentity()) { node = ComputeTexture2D_P.CreateDefault() };

        public ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy Update(global::Stride.Core.Mathematics.Int2 Size_In, VL.Stride.Graphics.IGraphicsDataProvider[] Initial_Data_In, int Array_Size_In, int Mip_Levels_In, global::Stride.Graphics.PixelFormat Format_In, bool Is_Unordered_Access_In, bool Is_Render_Target_In, bool Is_Depth_Stencil_In, bool Is_Shared_In, bool Recreate_In, out global::Stride.Graphics.Texture Output_Out, out bool Has_Changed_Out)
        {
            // PixelFormat.None fills the view-format slot between Format_In and
            // Is_Unordered_Access_In, and every other argument is passed in the order received.
            node = node.Update(Size_In, Initial_Data_In, Array_Size_In, Mip_Levels_In, Format_In, global::Stride.Graphics.PixelFormat.None, Is_Unordered_Access_In, Is_Render_Target_In, Is_Depth_Stencil_In, Is_Shared_In, Recreate_In, out Output_Out, out Has_Changed_Out);
            return this;
        }

        /// <summary>
        /// Disposes the inner node through a null-conditional call.
        /// </summary>
        public void Dispose() => node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
