/*
 * Wraps an inner SetData_P node and passes texture updates and disposal straight to it. Only
 * Create and CreateDefault assign that node; the constructor alone leaves it null.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Textures
{
    /// <summary>The texture SetData node under its short name: it hands its calls on to SetData_P.</summary>
    public sealed class SetData : VL.Core.PatchedObject, IDisposable
    {
        private SetData_P node;

        public SetData(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static SetData Create(VL.Core.NodeContext Node_Context)
            => new SetData(Node_Context, NewIdentity()) { node = SetData_P.Create(Node_Context) };

        public static SetData CreateDefault()
            => new SetData(VL.Core.NodeContext.Default, NewIdentity()) { node = SetData_P.CreateDefault() };

        public SetData Update(global::Stride.Graphics.Texture Input_In, VL.Stride.Graphics.IGraphicsDataProvider Data_In, int Array_Slice_In, int Mip_Slice_In, global::Stride.Graphics.ResourceRegion? Region_In, bool Apply_In, out global::Stride.Graphics.Texture Output_Out)
        {
            // The node is reassigned from the call's return value, so later calls go to whichever
            // instance Update hands back.
            node = node.Update(Input_In, Data_In, Array_Slice_In, Mip_Slice_In, Region_In, Apply_In, out Output_Out);
            return this;
        }

        /// <summary>
        /// The null-conditional skips disposal when no node was ever assigned.
        /// </summary>
        public void Dispose() => node?.Dispose();

        /// <summary>
        /// The supplied values are ignored and this same instance is returned.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
