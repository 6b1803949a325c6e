/*
 * Holds one DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> made by the factory. The element type T is
 * fixed by the class, while the adapter AdM is chosen on each Update call. The texture and change
 * flag come from the inner node.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Textures
{
    /// <summary>The DynamicTexture2D node under its short name: it hands every call on to DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290&lt;T&gt;.</summary>
    public sealed class DynamicTexture2D<T> : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Assigned only by the factories, and Update needs it.
        /// </summary>
        private DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> node;

        public DynamicTexture2D(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static DynamicTexture2D<T> Create(VL.Core.NodeContext Node_Context)
            => new DynamicTexture2D<T>(Node_Context, NewIdentity()) { node = DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T>.Create(Node_Context) };

        public static DynamicTexture2D<T> CreateDefault()
            => new DynamicTexture2D<T>(VL.Core.NodeContext.Default, NewIdentity()) { node = DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T>.CreateDefault() };

        /// <summary>
        /// Because AdM is constrained to a struct, the adapter is given as a type argument and no
        /// instance of it is passed.
        /// </summary>
        public DynamicTexture2D<T> Update<AdM>(T Input_In, global::Stride.Core.Mathematics.Int2 Size_In, global::Stride.Graphics.PixelFormat Format_In, bool Recreate_In, bool Apply_In, out global::Stride.Graphics.Texture Output_Out, out bool Has_Changed_Out)
            where AdM : struct, global::_VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<T>
        {
            // Keeps the returned instance, so the next Update reaches the current inner node.
            node = node.Update<AdM>(Input_In, Size_In, Format_In, Recreate_In, Apply_In, out Output_Out, out Has_Changed_Out);
            return this;
        }

        /// <summary>
        /// Disposes the inner node when one exists.
        /// </summary>
        public void Dispose() => node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
