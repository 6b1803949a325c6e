/*
 * Wraps a GraphicsData<T> node so it can be created and driven under this id name. Each setter,
 * SetInput and Update forwards to the inner node and stores the instance that call returns back
 * into the field. It then returns this wrapper, so callers keep one outer object while the inner
 * state moves along from call to call. The layout setters and SetInput feed the provider that
 * Update reads out.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Utils
{
    /// <summary>The GraphicsData node under its id name: it hands every call on to a GraphicsData&lt;T&gt;.</summary>
    public sealed class GraphicsData_Jyp9mYJHExJNVTwXieAIds<T> : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// The inner node, set by Create and CreateDefault. Every forwarding method replaces it
        /// with the result of the inner call. Dispose checks it for null; the other methods need it
        /// set.
        /// </summary>
        private GraphicsData<T> node;

        public GraphicsData_Jyp9mYJHExJNVTwXieAIds(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static GraphicsData_Jyp9mYJHExJNVTwXieAIds<T> Create(VL.Core.NodeContext Node_Context)
            => new GraphicsData_Jyp9mYJHExJNVTwXieAIds<T>(Node_Context, NewIdentity()) { node = GraphicsData<T>.Create(Node_Context) };

        public static GraphicsData_Jyp9mYJHExJNVTwXieAIds<T> CreateDefault()
            => new GraphicsData_Jyp9mYJHExJNVTwXieAIds<T>(VL.Core.NodeContext.Default, NewIdentity()) { node = GraphicsData<T>.CreateDefault() };

        public GraphicsData_Jyp9mYJHExJNVTwXieAIds<T> SetInput<AdM>(T Input_In, int Offset_In_Bytes_In, bool Force_In) where AdM : struct, IAdaptiveSetGraphicsData<T>
        {
            // Keeps whatever instance the inner call returns, so the next call goes to that one.
            node = node.SetInput<AdM>(Input_In, Offset_In_Bytes_In, Force_In);
            return this;
        }

        public GraphicsData_Jyp9mYJHExJNVTwXieAIds<T> SetSize(int Size_In_Bytes_In) { node = node.SetSize(Size_In_Bytes_In); return this; }
        public GraphicsData_Jyp9mYJHExJNVTwXieAIds<T> SetElementSize(int Element_Size_In_Bytes_In) { node = node.SetElementSize(Element_Size_In_Bytes_In); return this; }
        public GraphicsData_Jyp9mYJHExJNVTwXieAIds<T> SetRowSize(int Row_Size_In_Bytes_In) { node = node.SetRowSize(Row_Size_In_Bytes_In); return this; }
        public GraphicsData_Jyp9mYJHExJNVTwXieAIds<T> SetSliceSize(int Slice_Size_In_Bytes_In) { node = node.SetSliceSize(Slice_Size_In_Bytes_In); return this; }

        public GraphicsData_Jyp9mYJHExJNVTwXieAIds<T> Update(out VL.Stride.Graphics.IGraphicsDataProvider Output_Out)
        {
            // The provider comes straight from the inner node's Update; this wrapper adds nothing
            // to it.
            node = node.Update(out Output_Out);
            return this;
        }

        public void Dispose() => node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
