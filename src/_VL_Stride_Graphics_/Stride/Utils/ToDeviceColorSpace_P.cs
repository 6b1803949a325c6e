using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Utils
{
    /// <summary>The ToDeviceColorSpace node of the other document version: it hands its calls on to the ToDeviceColorSpace node.</summary>
    public sealed class ToDeviceColorSpace_P : VL.Core.PatchedObject, IDisposable
    {
        private ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD node;

        public ToDeviceColorSpace_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static ToDeviceColorSpace_P Create(VL.Core.NodeContext Node_Context)
            => new ToDeviceColorSpace_P(Node_Context, NewIdentity()) { node = ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD.Create(Node_Context) };

        public static ToDeviceColorSpace_P CreateDefault()
            => new ToDeviceColorSpace_P(VL.Core.NodeContext.Default, NewIdentity()) { node = ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD.CreateDefault() };

        public ToDeviceColorSpace_P Update(global::Stride.Core.Mathematics.Color4 Input_In, out global::Stride.Core.Mathematics.Color4 Output_Out)
        {
            node = node.Update(Input_In, out Output_Out);
            return this;
        }

        public void Dispose() => node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
