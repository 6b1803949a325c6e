/*
 * Keeps a GPU buffer in step with a changing input value. Each Update turns the input into a data
 * provider through a GraphicsData<T> state, and builds a new buffer only when the size, stride,
 * view or usage-flag inputs change or a rebuild is requested. It then hands the current buffer and
 * the provider to SetData, which writes the data and gives the output. The buffer is built by
 * driving three nodes created by id (buffer description, view description and buffer), whose
 * holder lives in the cache's state slot. The state consists of graphicsState, the cache and
 * setData; in an immutable context changes yield a copy, otherwise the fields are overwritten in
 * place.
 */
using System;
using System.Collections.Generic;

using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Model;

using Stride.Graphics;
using Buffer = Stride.Graphics.Buffer;
using BufferCache = VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<int, int, bool, bool, bool, bool>, System.ValueTuple<Stride.Graphics.Buffer>>;

namespace _VL_Stride_Graphics_.Stride.Buffers
{
    /// <summary>
    /// T is the input value type; Update's AdM type argument tells GraphicsData&lt;T&gt; how to
    /// turn a T into graphics data.
    /// </summary>
    [Serializable]
    [Element(TracingId = 322724u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "C82b44KM7nmOgoP82JqMWO", Name = "DynamicBuffer")]
    [Name("DynamicBuffer")]
    [Smell(SymbolSmell.Internal)]
    public sealed class DynamicBuffer<T> : PatchedObject, IDisposable
    {
        [CreateNew]
        [Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "TOpqODls5iULRrY1KGTJOX", Name = "Create")]
        [Smell(SymbolSmell.Internal)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static DynamicBuffer<T> Create([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // A fresh identity per instance; __Create__ then fills setData from a sub context and
            // clears the cache, so the first Update always builds a buffer.
            var instance = new DynamicBuffer<T>(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [Smell(SymbolSmell.Internal)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static DynamicBuffer<T> CreateDefault()
        {
            // The default instance uses NodeContext.Default, and its SetData comes from
            // SetData.CreateDefault rather than from a sub context.
            var instance = new DynamicBuffer<T>(NodeContext.Default, NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Has_Changed_Out is true exactly when this call took the rebuild path, that is when
        /// Recreate_In is set or any of the six cache inputs differ from the previous call.
        /// Output_Out is whatever setData.Update returns for the current buffer, not the cached
        /// buffer read directly.
        /// </summary>
        [Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "JAd69y7hDbRLUi36b252T0", Name = "Update")]
        [Smell(SymbolSmell.Internal)]
        [return: Pin("State Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public DynamicBuffer<T> Update<AdM>([Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] T Input_In,
                                            int Element_Size_In_Bytes_In,
                                            [SerializedDefaultValue("0", false)] int Offset_In_Bytes_In,
                                            bool Is_Structured_Buffer_In,
                                            bool Is_Vertex_Buffer_In,
                                            bool Is_Index_Buffer_In,
                                            bool Allow_Raw_Views_In,
                                            bool Recreate_In,
                                            [SerializedDefaultValue("True", false)][Pin("Apply", PinVisibility.Visible, false, PinGroupKind.None, 0)] bool Apply_In,
                                            [Pin("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)] out Buffer Output_Out,
                                            out bool Has_Changed_Out)
        where AdM : struct, Stride.Utils.IAdaptiveSetGraphicsData<T>
        {
            var context = this.__GetContext__();
            // The input is boxed and tested for assignment; an unassigned input skips all data
            // handling and leaves the provider null and the size zero.
            _CoreLibBasics_.Primitive.Object._Operations_.AsObject<T>(Input_In, out var inputObject);
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(inputObject, out var hasInput, out _);

            VL.Stride.Graphics.IGraphicsDataProvider dataProvider;
            int sizeInBytes;
            // dataState stays null until the first call that has an input, where it is created
            // together with its GraphicsData<T>.
            var dataState = CompilationHelper.Restore<DataState>(graphicsState, context);
            if (hasInput)
            {
                if (dataState == null)
                {
                    dataState = new DataState();
                    dataState.graphicsData = Stride.Utils.GraphicsData<T>.Create(context.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "NqK05mub8VsWiCdWq7ztjq", 323107u));
                }
                // The input goes through the AdM adapter; Update returns both the next
                // GraphicsData<T> and the provider whose SizeInBytes becomes part of the cache
                // key.
                var graphicsData = dataState.graphicsData.SetInput<AdM>(Input_In, 0, false);
                var updatedData = graphicsData.Update(out dataProvider);
                sizeInBytes = dataProvider.SizeInBytes;
                // When immutable, the old DataState is kept if GraphicsData did not change, so the
                // final equality check can still return this instance unchanged; otherwise a copy
                // carries the new data.
                if (context.IsImmutable)
                {
                    DataState newDataState;
                    if (EqualityComparer<Stride.Utils.GraphicsData<T>>.Default.Equals(updatedData, dataState.graphicsData))
                    {
                        newDataState = dataState;
                    }
                    else
                    {
                        newDataState = new DataState(dataState);
                        newDataState.graphicsData = updatedData;
                    }
                    dataState = newDataState;
                }
                else
                {
                    dataState.graphicsData = updatedData;
                }
            }
            else
            {
                // A size of zero still enters the cache key, so going from an input of 1024 bytes
                // to no input changes the key and rebuilds the buffer.
                dataProvider = null;
                sizeInBytes = 0;
            }
            // Data is written only when there is an input and Apply is set; a buffer can still be
            // rebuilt while Apply is false.
            var applyData = hasInput && Apply_In;

            var cache = __cache_QRuKOIDKTCjQEXispb5UiS;
            // On the first call there is no cache yet, so a new one starts with a null buffer as
            // its output.
            if (cache is null)
                cache = new BufferCache(ValueTuple.Create<Buffer>(null));
            // Offset, Apply and Recreate are not part of the key. For example, changing only
            // Offset_In_Bytes_In from 0 to 256 keeps the key equal, so the same buffer is reused
            // and only SetData sees the new offset.
            var cacheInputs = new ValueTuple<int, int, bool, bool, bool, bool>(Element_Size_In_Bytes_In, sizeInBytes, Is_Structured_Buffer_In, Is_Vertex_Buffer_In, Is_Index_Buffer_In, Allow_Raw_Views_In);
            var cacheOutputs = cache.Outputs;
            // Recreate_In forces a rebuild even when the key is equal to the stored inputs.
            var recreate = Recreate_In || cache.InputsChanged(cacheInputs);
            if (recreate)
            {
                // The three helper nodes are created once and kept as the cache state, so later
                // rebuilds reuse the same nodes and only rewrite their pins.
                var nodeState = CompilationHelper.Restore<NodeState>(cache.State, context);
                if (nodeState == null)
                {
                    nodeState = new NodeState();
                    nodeState.bufferNode = CompilationHelper.CreateNodeById(context, "Buffer", "Stride.Graphics.Advanced");
                    nodeState.bufferDescriptionNode = CompilationHelper.CreateNodeById(context, "BufferDescription", "Stride.Graphics.Advanced");
                    nodeState.bufferViewDescriptionNode = CompilationHelper.CreateNodeById(context, "BufferViewDescription", "Stride.Graphics.Advanced");
                }
                // These static slots hold the values None, StructuredBuffer and Dynamic; every
                // buffer built here uses Dynamic resource usage.
                var nonStructuredType = __slot_CFeoR1mQLTILhVpIIPDd6Y;
                var structuredType = __slot_VYz1JM6cNIoLN2X94xv3cg;
                var resourceUsage = __slot_HrjjC2A5sVNMOgsIap8AuS;
                // Pin 0 of the description node receives the total size in bytes taken from the
                // provider.
                CompilationHelper.WritePin<int>(nodeState.bufferDescriptionNode.Inputs[0], ref sizeInBytes);
                var isVertexOrIndexBuffer = Is_Vertex_Buffer_In || Is_Index_Buffer_In;
                // A buffer counts as structured here only when it is neither a vertex nor an index
                // buffer: structured true with vertex true gives false. This value feeds only the
                // stride and format calculation, while the buffer type below follows
                // Is_Structured_Buffer_In directly.
                var isStructured = Is_Structured_Buffer_In && !isVertexOrIndexBuffer;
                // Stride and pixel format are derived from the element size, the provider and the
                // structured and raw-view choices, and go to the description and view-description
                // nodes.
                _Operations_.GetCountAndStrideAndFormat(0, Element_Size_In_Bytes_In, dataProvider, isStructured, Allow_Raw_Views_In, out int count, out int stride, out PixelFormat pixelFormat);
                CompilationHelper.WritePin<int>(nodeState.bufferDescriptionNode.Inputs[1], ref stride);
                CompilationHelper.WritePin<GraphicsResourceUsage>(nodeState.bufferDescriptionNode.Inputs[2], ref resourceUsage);
                _CoreLibBasics_.Control._Operations_.Switch_Boolean<VL.Stride.Graphics.StructuredBufferType>(Is_Structured_Buffer_In, nonStructuredType, structuredType, out var bufferType);
                // Read-back and map access are fixed to false, so the flags vary only with buffer
                // type, vertex, index and raw-view choices.
                var readBack = false;
                var mapReadWrite = false;
                var mapWriteDiscard = false;
                _Operations_.BufferFlags(readBack, bufferType, Is_Vertex_Buffer_In, Is_Index_Buffer_In, Allow_Raw_Views_In, mapReadWrite, mapWriteDiscard, out BufferFlags bufferFlags);
                CompilationHelper.WritePin<BufferFlags>(nodeState.bufferDescriptionNode.Inputs[3], ref bufferFlags);
                // All four description inputs are written before its output is read, and the
                // result then feeds pin 0 of the buffer node.
                CompilationHelper.ReadPin<BufferDescription>(nodeState.bufferDescriptionNode.Outputs[0], out var bufferDescription);
                CompilationHelper.WritePin<BufferDescription>(nodeState.bufferNode.Inputs[0], ref bufferDescription);
                var viewReadBack = false;
                var viewMapReadWrite = false;
                // View flags are built from the same choices as the buffer flags and go, together
                // with the pixel format, into the view-description node, whose output becomes pin
                // 1 of the buffer node.
                _Operations_.BufferViewFlags(viewReadBack, bufferType, Is_Vertex_Buffer_In, Is_Index_Buffer_In, Allow_Raw_Views_In, viewMapReadWrite, out BufferFlags viewFlags);
                CompilationHelper.WritePin<BufferFlags>(nodeState.bufferViewDescriptionNode.Inputs[0], ref viewFlags);
                CompilationHelper.WritePin<PixelFormat>(nodeState.bufferViewDescriptionNode.Inputs[1], ref pixelFormat);
                CompilationHelper.ReadPin<VL.Stride.Graphics.BufferViewDescription>(nodeState.bufferViewDescriptionNode.Outputs[0], out var viewDescription);
                CompilationHelper.WritePin<VL.Stride.Graphics.BufferViewDescription>(nodeState.bufferNode.Inputs[1], ref viewDescription);
                // Recreate_In is passed through to pin 3 of the buffer node as well; pin 2 is not
                // written here.
                CompilationHelper.WritePin<bool>(nodeState.bufferNode.Inputs[3], ref Recreate_In);
                // The buffer node's output becomes the new cached buffer, stored with the node
                // holder as cache state and the key as the new inputs.
                CompilationHelper.ReadPin<Buffer>(nodeState.bufferNode.Outputs[0], out var createdBuffer);
                cacheOutputs = ValueTuple.Create<Buffer>(createdBuffer);
                cache = cache.Update(cacheInputs, context.IsImmutable, false, (object)nodeState, cacheOutputs);
            }
            else
            {
                // Without a rebuild the cache only records the inputs, and cacheOutputs still
                // holds the buffer from the last rebuild.
                cache.Update(cacheInputs, context.IsImmutable, false);
            }
            var buffer = cacheOutputs.Item1;
            // SetData receives the current buffer, the provider (null without input), the byte
            // offset and whether to write, and returns its next state and the output buffer.
            var newSetData = setData.Update(buffer, dataProvider, Offset_In_Bytes_In, applyData, out var output);
            Output_Out = output;
            Has_Changed_Out = recreate;
            var result = this;
            // An immutable context returns a copy only when the data state, cache or SetData
            // instance differs; otherwise the same instance comes back.
            if (context.IsImmutable)
            {
                if (!(EqualityComparer<object>.Default.Equals(dataState, graphicsState)
                    && EqualityComparer<BufferCache>.Default.Equals(cache, __cache_QRuKOIDKTCjQEXispb5UiS)
                    && EqualityComparer<SetData>.Default.Equals(newSetData, setData)))
                {
                    result = new DynamicBuffer<T>(this);
                    result.graphicsState = dataState;
                    result.__cache_QRuKOIDKTCjQEXispb5UiS = cache;
                    result.setData = newSetData;
                }
            }
            else
            {
                this.graphicsState = dataState;
                this.__cache_QRuKOIDKTCjQEXispb5UiS = cache;
                this.setData = newSetData;
            }
            return result;
        }

        [Smell(SymbolSmell.Internal)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public DynamicBuffer<T> __Create__([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, before any
            // state is set up.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var context = Node_Context;
            var newSetData = SetData.Create(context.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "CkyxY1SI02vBTG3TteQecP", 323184u));
            var result = this;
            result.setData = newSetData;
            // A null cache makes the first Update create one and build the buffer.
            result.__cache_QRuKOIDKTCjQEXispb5UiS = null;
            return result;
        }

        [Smell(SymbolSmell.Internal)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public DynamicBuffer<T> __CreateDefault__()
        {
            var context = NodeContext.Default;
            var newSetData = SetData.CreateDefault();
            var result = this;
            result.setData = newSetData;
            result.__cache_QRuKOIDKTCjQEXispb5UiS = null;
            return result;
        }

        /// <summary>
        /// The finally block runs on return, disposing the data state, the cache and SetData in
        /// that order.
        /// </summary>
        public void Dispose()
        {
            this.__GetContext__();

            try
            {
                return;
            }
            finally
            {
                // graphicsState holds a DataState when set, whose own Dispose releases the
                // GraphicsData; the cache's state holds a NodeState with the three nodes.
                CompilationHelper.ShieldedDisposeForManagedFields(graphicsState);
                CompilationHelper.ShieldedDisposeForManagedFields((object)__cache_QRuKOIDKTCjQEXispb5UiS);
                CompilationHelper.ShieldedDisposeForManagedFields((object)setData);
            }
        }

        void IDisposable.Dispose()
        {
            // Makes this instance's service registry current, when none is, for the length of the
            // dispose.
            using (var registryScope = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        #region Clone, With, New

        public DynamicBuffer()
        {
        }

        public DynamicBuffer(NodeContext context, uint identity)
            : base(context, identity)
        {
        }

        /// <summary>
        /// Copies share the same state objects with the original; nothing is cloned.
        /// </summary>
        public DynamicBuffer(DynamicBuffer<T> other)
            : base(other)
        {
            graphicsState = other.graphicsState;
            __cache_QRuKOIDKTCjQEXispb5UiS = other.__cache_QRuKOIDKTCjQEXispb5UiS;
            setData = other.setData;
        }

        /// <summary>
        /// Each key names a field; a key that is absent keeps the existing field value.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var result = __WITH__(
                CompilationHelper.GetValueOrExisting<object>(values, "__if_FixYrbUmWWmNhxx5ScuYkn", ref this.graphicsState),
                CompilationHelper.GetValueOrExisting<BufferCache>(values, "__cache_QRuKOIDKTCjQEXispb5UiS", ref this.__cache_QRuKOIDKTCjQEXispb5UiS),
                CompilationHelper.GetValueOrExisting<SetData>(values, "__p_CkyxY1SI02vBTG3TteQecP", ref this.setData)
            );
            return result;
        }

        /// <summary>
        /// Follows the same rule as the end of Update: a copy only in an immutable context with at
        /// least one changed field, in-place writes otherwise.
        /// </summary>
        internal DynamicBuffer<T> __WITH__(object graphicsState, BufferCache __cache_QRuKOIDKTCjQEXispb5UiS, SetData setData)
        {
            var result = this;
            if (__GetContext__().IsImmutable)
            {

                if (EqualityComparer<object>.Default.Equals(graphicsState, this.graphicsState)
                    && EqualityComparer<BufferCache>.Default.Equals(__cache_QRuKOIDKTCjQEXispb5UiS, this.__cache_QRuKOIDKTCjQEXispb5UiS)
                    && EqualityComparer<SetData>.Default.Equals(setData, this.setData))
                    result = this;
                else
                {
                    result = new DynamicBuffer<T>(this);
                    result.graphicsState = graphicsState;
                    result.__cache_QRuKOIDKTCjQEXispb5UiS = __cache_QRuKOIDKTCjQEXispb5UiS;
                    result.setData = setData;
                }
            }
            else
            {
                this.graphicsState = graphicsState;
                this.__cache_QRuKOIDKTCjQEXispb5UiS = __cache_QRuKOIDKTCjQEXispb5UiS;
                this.setData = setData;
            }
            return result;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Holds a DataState once an input has been seen; the type is object, and Update reads it
        /// back through Restore.
        /// </summary>
        [Element(IsManaged = true, IsAutoGenerated = true)]
        public object graphicsState;

        /// <summary>
        /// Keyed by element size, byte size and the four flag inputs; its outputs hold the buffer
        /// and its state holds the NodeState.
        /// </summary>
        [Element(TracingId = 322730u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "QRuKOIDKTCjQEXispb5UiS", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public BufferCache __cache_QRuKOIDKTCjQEXispb5UiS;

        /// <summary>
        /// Writes provider data into the current buffer and produces the Output buffer.
        /// </summary>
        [Element(TracingId = 323184u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "CkyxY1SI02vBTG3TteQecP", Name = "SetData", IsManaged = true, IsAutoGenerated = true)]
        public SetData setData;

        [Element(TracingId = 322998u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "CFeoR1mQLTILhVpIIPDd6Y", Name = "__slot_CFeoR1mQLTILhVpIIPDd6Y")]
        public static VL.Stride.Graphics.StructuredBufferType __slot_CFeoR1mQLTILhVpIIPDd6Y = CompilationHelper.Deserialize<VL.Stride.Graphics.StructuredBufferType>("None", false, "Dky5PMnuvcKN4CxmfNs7Uv", "CFeoR1mQLTILhVpIIPDd6Y");

        [Element(TracingId = 322988u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "VYz1JM6cNIoLN2X94xv3cg", Name = "__slot_VYz1JM6cNIoLN2X94xv3cg")]
        public static VL.Stride.Graphics.StructuredBufferType __slot_VYz1JM6cNIoLN2X94xv3cg = CompilationHelper.Deserialize<VL.Stride.Graphics.StructuredBufferType>("StructuredBuffer", false, "Dky5PMnuvcKN4CxmfNs7Uv", "VYz1JM6cNIoLN2X94xv3cg");

        [Element(TracingId = 322776u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "HrjjC2A5sVNMOgsIap8AuS", Name = "__slot_HrjjC2A5sVNMOgsIap8AuS")]
        public static GraphicsResourceUsage __slot_HrjjC2A5sVNMOgsIap8AuS = CompilationHelper.Deserialize<GraphicsResourceUsage>("Dynamic", false, "Dky5PMnuvcKN4CxmfNs7Uv", "HrjjC2A5sVNMOgsIap8AuS");

        /// <summary>
        /// Wraps the GraphicsData&lt;T&gt; so that it can be kept as a single object in
        /// graphicsState.
        /// </summary>
        [Serializable]
        private sealed class DataState : IDisposable
        {
            [Element(TracingId = 323107u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "NqK05mub8VsWiCdWq7ztjq", Name = "GraphicsData", IsManaged = true, IsAutoGenerated = true)]
            public Stride.Utils.GraphicsData<T> graphicsData;

            public DataState()
            {
            }

            public DataState(DataState other)
            {
                graphicsData = other.graphicsData;
            }

            void IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields((object)graphicsData);
            }
        }

        /// <summary>
        /// Holds the three nodes that together describe and build the buffer; it lives as the cache
        /// state between rebuilds.
        /// </summary>
        [Serializable]
        private sealed class NodeState : IDisposable
        {
            [Element(TracingId = 322783u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "RQC24rnEnTaPDsb3GpzWS7", Name = "Buffer", IsManaged = true, IsAutoGenerated = true, NodeName = "Buffer", NodeCategory = "Stride.Graphics.Advanced")]
            public IVLNode bufferNode;

            [Element(TracingId = 322806u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "DSoFIC6ZRMEPUrsyKkpTH5", Name = "BufferDescription", IsManaged = true, IsAutoGenerated = true, NodeName = "BufferDescription", NodeCategory = "Stride.Graphics.Advanced")]
            public IVLNode bufferDescriptionNode;

            [Element(TracingId = 322834u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "SFLqj3TP9TlLRbmyW7K6QG", Name = "BufferViewDescription", IsManaged = true, IsAutoGenerated = true, NodeName = "BufferViewDescription", NodeCategory = "Stride.Graphics.Advanced")]
            public IVLNode bufferViewDescriptionNode;

            public NodeState()
            {
            }

            public NodeState(NodeState other)
            {
                bufferNode = other.bufferNode;
                bufferDescriptionNode = other.bufferDescriptionNode;
                bufferViewDescriptionNode = other.bufferViewDescriptionNode;
            }

            void IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields((object)bufferNode);
                CompilationHelper.ShieldedDisposeForManagedFields((object)bufferDescriptionNode);
                CompilationHelper.ShieldedDisposeForManagedFields((object)bufferViewDescriptionNode);
            }
        }

        #endregion
    }
}
