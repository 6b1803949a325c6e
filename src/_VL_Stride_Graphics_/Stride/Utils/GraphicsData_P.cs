using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Utils
{
    /// <summary>
    /// The GraphicsData node of the other document version, with the data type on its SetInput: it
    /// keeps one provider and writes a value into it (at the given byte offset) only when value or
    /// offset changed.
    /// </summary>
    public sealed class GraphicsData_P : VL.Core.PatchedObject, IDisposable
    {
        public VL.Stride.Graphics.MemoryDataProvider Provider;
        private object lastValue;
        private int lastIndex;
        private bool hasValue;

        public GraphicsData_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static GraphicsData_P Create(VL.Core.NodeContext Node_Context)
            => new GraphicsData_P(Node_Context, NewIdentity()) { Provider = new VL.Stride.Graphics.MemoryDataProvider() };

        public static GraphicsData_P CreateDefault()
            => new GraphicsData_P(VL.Core.NodeContext.Default, NewIdentity());

        /// <summary>Writes value into the provider, its data starting at byte offset index.</summary>
        public GraphicsData_P SetInput<T, AdM>(T value, int index) where AdM : struct, IAdaptiveSetGraphicsData<T>
        {
            if (hasValue && index == lastIndex && EqualityComparer<object>.Default.Equals(value, lastValue))
                return this;
            AdM.SetGraphicsData(Provider, value, index, 0, 0, 0, 0, out var provider);
            Provider = provider;
            lastValue = value;
            lastIndex = index;
            hasValue = true;
            return this;
        }

        public GraphicsData_P SetSize(int Size_In_Bytes_In) { Provider.SizeInBytes = Size_In_Bytes_In; return this; }
        public GraphicsData_P SetElementSize(int Element_Size_In_Bytes_In) { Provider.ElementSizeInBytes = Element_Size_In_Bytes_In; return this; }
        public GraphicsData_P SetRowSize(int Row_Size_In_Bytes_In) { Provider.RowSizeInBytes = Row_Size_In_Bytes_In; return this; }
        public GraphicsData_P SetSliceSize(int Slice_Size_In_Bytes_In) { Provider.SliceSizeInBytes = Slice_Size_In_Bytes_In; return this; }

        public GraphicsData_P Update(out VL.Stride.Graphics.IGraphicsDataProvider Output)
        {
            Output = Provider;
            return this;
        }

        public void Dispose() { }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
