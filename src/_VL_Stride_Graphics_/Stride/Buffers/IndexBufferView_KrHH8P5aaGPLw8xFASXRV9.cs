/*
 * Exposes a Stride graphics buffer through a buffer view set up for index and raw access, as a
 * process node. Update tracks the input buffer in a CacheManager. When the input changes or
 * Recreate is set, it restores or creates two inner nodes, a description node and a view node. It
 * feeds them the combined flags, the format and the input, then reads back the resulting buffer.
 * In immutable contexts a change yields a copy of the node holding the new cache, while mutable
 * contexts update this instance in place.
 */
using System;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using Stride.Graphics;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Stride.Graphics;
using VL.Model;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace _VL_Stride_Graphics_.Stride.Buffers
{
    #region PrimaryNode

    /// <summary>
    /// All per-instance state lives in the public Cache field, while the three static slots at the
    /// end configure every instance alike.
    /// </summary>
    [ProcessNode(Name = "IndexBufferView")]
    [Serializable]
    public sealed class IndexBufferView_KrHH8P5aaGPLw8xFASXRV9 : PatchedObject, IDisposable
    {
        #region Patch Functions
        [CreateNew()]
        [NodeSmell(SymbolSmell.RequiresNodeContext)]
        public static IndexBufferView_KrHH8P5aaGPLw8xFASXRV9 Create([@NodeContext][DesignerPosition(x: 640.0f, y: 110.0f)] NodeContext Node_Context)
        {
            // A fresh identity is assigned, then __Create__ clears Cache so the first Update
            // builds the inner nodes.
            var NodeInstance = new IndexBufferView_KrHH8P5aaGPLw8xFASXRV9(Node_Context, NewIdentity());
            return NodeInstance.__Create__(Node_Context);
        }
        [CreateDefault()]
        [NodeSmell(SymbolSmell.RequiresNodeContext)]
        public static IndexBufferView_KrHH8P5aaGPLw8xFASXRV9 CreateDefault()
        {
            // Same path as Create but bound to NodeContext.Default, so IsImmutable and services
            // come from the default context.
            var NodeInstance = new IndexBufferView_KrHH8P5aaGPLw8xFASXRV9(NodeContext.Default, NewIdentity());
            return NodeInstance.__CreateDefault__();
        }
        [NodeSmell(SymbolSmell.RequiresNodeContext)]
        public IndexBufferView_KrHH8P5aaGPLw8xFASXRV9 Update([Pin(Name = "Input")] global::Stride.Graphics.Buffer Input_In, [SerializedDefaultValue(value: "False"), DefaultValue(Value = "False", BypassPreprocessing = true)] bool Recreate_In, [Pin(Name = "Output")] out global::Stride.Graphics.Buffer Output_Out)
        {
            var __context = this.__GetContext__();
            var __isManaged = false;
            // With Cache null, as on the first call or after __Create__, a new manager starts with
            // a null output, so Output stays null until the rebuild branch runs.
            var __updateResult_nodeCreateUpdate = Cache ?? new CacheManager<ValueTuple<global::Stride.Graphics.Buffer>, ValueTuple<global::Stride.Graphics.Buffer>>(ValueTuple.Create<global::Stride.Graphics.Buffer>(null));
            // Only the Input buffer is part of the tracked pin tuple, so Recreate has to be tested
            // separately in the condition below.
            var __pinValues_nodeCreateUpdate = ValueTuple.Create(Input_In);
            var __cachedValues_nodeCreateUpdate = __updateResult_nodeCreateUpdate.Outputs;
            IndexBufferView_KrHH8P5aaGPLw8xFASXRV9 __thisInstance_result;

            // Example: the same buffer on consecutive calls with Recreate false takes the else
            // branch and reuses the cached output, while a different buffer or Recreate true runs
            // the rebuild.
            if (Recreate_In || __updateResult_nodeCreateUpdate.InputsChanged(__pinValues_nodeCreateUpdate))
            {
                if (__isManaged)
                {
                    __updateResult_nodeCreateUpdate.DisposeOutputs();
                }
                // The inner nodes are kept as the cache's State, so they survive across calls, and
                // null means nothing is stored yet, so both are created by id.
                var __vlInstDef__ = CompilationHelper.Restore<BufferViewNodes>(__updateResult_nodeCreateUpdate.State, __context);
                if (__vlInstDef__ == null)
                {
                    __vlInstDef__ = new BufferViewNodes();
                    __vlInstDef__.BufferViewDescriptionNode = CompilationHelper.CreateNodeById(__context, "BufferViewDescription", "Stride.Graphics.Advanced");
                    __vlInstDef__.BufferViewNode = CompilationHelper.CreateNodeById(__context, "BufferView", "Stride.Graphics.Advanced");
                }


                // The two static flag slots are OR-ed, so the description carries the index-buffer
                // and raw-buffer flags together.
                var __vlPinValue_BufferViewDescriptionNode_Flags = IndexBufferFlags | (RawBufferFlags);
                CompilationHelper.WritePin(__vlInstDef__.BufferViewDescriptionNode.Inputs[0], ref __vlPinValue_BufferViewDescriptionNode_Flags);
                var __vlPinValue_BufferViewDescriptionNode_Format = Format;
                CompilationHelper.WritePin(__vlInstDef__.BufferViewDescriptionNode.Inputs[1], ref __vlPinValue_BufferViewDescriptionNode_Format);
                VL.Stride.Graphics.BufferViewDescription __vlPinValue__BufferViewDescriptionNode_Out;
                // The description output is read right after its inputs are written because it is
                // the view node's second input.
                CompilationHelper.ReadPin(__vlInstDef__.BufferViewDescriptionNode.Outputs[0], out __vlPinValue__BufferViewDescriptionNode_Out);



                var __vlPinValue_BufferViewNode_Buffer = Input_In;
                CompilationHelper.WritePin(__vlInstDef__.BufferViewNode.Inputs[0], ref __vlPinValue_BufferViewNode_Buffer);
                var __vlPinValue_BufferViewNode_Description = __vlPinValue__BufferViewDescriptionNode_Out;
                CompilationHelper.WritePin(__vlInstDef__.BufferViewNode.Inputs[1], ref __vlPinValue_BufferViewNode_Description);
                var __vlPinValue_BufferViewNode_Recreate = Recreate_In;
                // Recreate is forwarded so the view node can rebuild its view even when the buffer
                // and description are unchanged.
                CompilationHelper.WritePin(__vlInstDef__.BufferViewNode.Inputs[2], ref __vlPinValue_BufferViewNode_Recreate);
                global::Stride.Graphics.Buffer __vlPinValue__BufferViewNode_BufferOut;
                CompilationHelper.ReadPin(__vlInstDef__.BufferViewNode.Outputs[0], out __vlPinValue__BufferViewNode_BufferOut);

                if (__context.IsImmutable)
                {
                    __vlInstDef__ = EqualityComparer<IVLNode>.Default.Equals(__vlInstDef__.BufferViewDescriptionNode, __vlInstDef__.BufferViewDescriptionNode) && EqualityComparer<IVLNode>.Default.Equals(__vlInstDef__.BufferViewNode, __vlInstDef__.BufferViewNode) ? __vlInstDef__ : new BufferViewNodes(__vlInstDef__) 
                    {
                        BufferViewDescriptionNode = __vlInstDef__.BufferViewDescriptionNode,
                        BufferViewNode = __vlInstDef__.BufferViewNode
                    };
                }
                else
                {
                    __vlInstDef__.BufferViewDescriptionNode = __vlInstDef__.BufferViewDescriptionNode;
                    __vlInstDef__.BufferViewNode = __vlInstDef__.BufferViewNode;
                }

                // Only the view node's buffer output is cached, and it becomes Output on this call
                // and on later calls where nothing changed.
                __cachedValues_nodeCreateUpdate = ValueTuple.Create(__vlPinValue__BufferViewNode_BufferOut);
                // Pin values, inner-node state and outputs are stored together, so the next
                // InputsChanged compares against this Input.
                __updateResult_nodeCreateUpdate = __updateResult_nodeCreateUpdate.Update
                (
                    __pinValues: __pinValues_nodeCreateUpdate,
                    isImmutable: __context.IsImmutable,
                    isManaged: __isManaged,
                    state: __vlInstDef__,
                    outputs: __cachedValues_nodeCreateUpdate
                );
            }
            else
            {
                // The unchanged path records the pin values and context flags but keeps the
                // previous state and outputs.
                __updateResult_nodeCreateUpdate.Update(__pinValues_nodeCreateUpdate, __context.IsImmutable, __isManaged);
            }



            // Output comes from the cached tuple in both branches, so no inner node is touched
            // when nothing changed.
            Output_Out = __cachedValues_nodeCreateUpdate.Item1;
            __thisInstance_result = this;

            if (__context.IsImmutable)
            {
                // In immutable contexts, this is returned when the cache manager compares equal,
                // otherwise a copy carrying the new cache, so callers must keep using the returned
                // instance.
                __thisInstance_result = EqualityComparer<CacheManager<ValueTuple<global::Stride.Graphics.Buffer>, ValueTuple<global::Stride.Graphics.Buffer>>>.Default.Equals(__updateResult_nodeCreateUpdate, Cache) ? this : new IndexBufferView_KrHH8P5aaGPLw8xFASXRV9(this) { Cache = __updateResult_nodeCreateUpdate };
            }
            else
            {
                // In mutable contexts the new manager replaces Cache in place and this instance is
                // returned.
                Cache = __updateResult_nodeCreateUpdate;
            }
            return __thisInstance_result;
        }
        #endregion

        #region Patch Function For Composition

        [NodeSmell(SymbolSmell.RequiresNodeContext)]
        [@SelfProjecting]
        public IndexBufferView_KrHH8P5aaGPLw8xFASXRV9 __Create__([@NodeContext][DesignerPosition(x: 0.0f, y: 0.0f)] NodeContext Node_Context)
        {
            // Throws before running if the remaining stack is too small, guarding deeply nested
            // node creation.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var node = this;
            node.Cache = null;
            return node;
        }


        [NodeSmell(SymbolSmell.RequiresNodeContext)]
        [@SelfProjecting]
        [@Default]
        public IndexBufferView_KrHH8P5aaGPLw8xFASXRV9 __CreateDefault__()
        {
            var __context = NodeContext.Default;
            var node = this;
            node.Cache = null;
            return node;
        }


        public void Dispose()
        {
            var __context = this.__GetContext__();
            try
            {
            }
            finally
            {
                // Passes Cache to the helper for managed fields, which covers the stored inner
                // nodes and the cached output buffer.
                CompilationHelper.ShieldedDisposeForManagedFields(Cache);
            }
        }

        void IDisposable.Dispose()
        {
            // Makes this node's service registry current when none is, so disposal runs with its
            // services available.
            using (var scope = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public IndexBufferView_KrHH8P5aaGPLw8xFASXRV9()
        {
        }

        public IndexBufferView_KrHH8P5aaGPLw8xFASXRV9(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// The copy shares the same Cache reference, which is how immutable updates carry unchanged
        /// state forward.
        /// </summary>
        public IndexBufferView_KrHH8P5aaGPLw8xFASXRV9(IndexBufferView_KrHH8P5aaGPLw8xFASXRV9 other) : base(other)
        {
            Cache = other.Cache;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Reads the cache entry from the dictionary by its key, falling back to the current
            // Cache, and applies it through __WITH__.
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "__cache_NStUWaF5iUgOkFkNbCxLpZ", ref Cache));
        }

        internal IndexBufferView_KrHH8P5aaGPLw8xFASXRV9 __WITH__(CacheManager<ValueTuple<global::Stride.Graphics.Buffer>, ValueTuple<global::Stride.Graphics.Buffer>> cache)
        {
            var node = this;
            if (this.__GetContext__().IsImmutable)
            {
                // Follows the same copy-on-change rule as Update: equal cache keeps this, a
                // different one produces a copy.
                node = EqualityComparer<CacheManager<ValueTuple<global::Stride.Graphics.Buffer>, ValueTuple<global::Stride.Graphics.Buffer>>>.Default.Equals(cache, this.Cache) ? this : new IndexBufferView_KrHH8P5aaGPLw8xFASXRV9(this) {Cache = cache};
            }
            else
            {
                this.Cache = cache;
            }
            return node;
        }

        /// <summary>
        /// Holds the last pin values, the inner-node state and the output between calls, and it is
        /// null until the first Update.
        /// </summary>
        public CacheManager<ValueTuple<global::Stride.Graphics.Buffer>, ValueTuple<global::Stride.Graphics.Buffer>> Cache;

        #endregion

        #region Hidden Nodes Class
        /// <summary>
        /// Groups the two inner nodes so they can be stored as one state object in the cache and
        /// disposed together.
        /// </summary>
        [Serializable]
        private sealed class BufferViewNodes : IDisposable
        {
            [Pin(Name = "BufferViewDescription", IsAutoGenerated = true)]
            public IVLNode BufferViewDescriptionNode;

            [Pin(Name = "BufferView", IsAutoGenerated = true)]
            public IVLNode BufferViewNode;

            public BufferViewNodes()
            {
            }

            /// <summary>
            /// Copies only the node references, so both instances share the same inner nodes.
            /// </summary>
            public BufferViewNodes(BufferViewNodes other)
            {
                BufferViewDescriptionNode = other.BufferViewDescriptionNode;
                BufferViewNode = other.BufferViewNode;
            }

            void IDisposable.Dispose()
            {
                // Each inner node is handed to the disposal helper separately, description node
                // first.
                CompilationHelper.ShieldedDisposeForManagedFields(BufferViewDescriptionNode);
                CompilationHelper.ShieldedDisposeForManagedFields(BufferViewNode);
            }
        };

        #endregion

        #region Exposed Slots
#pragma warning disable
        /// <summary>
        /// Static and shared by every instance, it is deserialized from its stored value when the
        /// type initializes.
        /// </summary>
        [Slot(Name = "", PersistentId = "AgD7ERS6jtiNNgU2oYlGNC", NodeParentDocumentId = "Dky5PMnuvcKN4CxmfNs7Uv")]
        public static global::Stride.Graphics.BufferFlags IndexBufferFlags = CompilationHelper.Deserialize<global::Stride.Graphics.BufferFlags>("IndexBuffer", false, "Dky5PMnuvcKN4CxmfNs7Uv", "AgD7ERS6jtiNNgU2oYlGNC");

        [Slot(Name = "", PersistentId = "VBY8qWXl4u0OElKwPUgCjF", NodeParentDocumentId = "Dky5PMnuvcKN4CxmfNs7Uv")]
        public static global::Stride.Graphics.BufferFlags RawBufferFlags = CompilationHelper.Deserialize<global::Stride.Graphics.BufferFlags>("RawBuffer", false, "Dky5PMnuvcKN4CxmfNs7Uv", "VBY8qWXl4u0OElKwPUgCjF");

        /// <summary>
        /// Defaults to the None pixel format and is written to the description node's second input.
        /// </summary>
        [Slot(Name = "Format", IsAutoGenerated = true, PersistentId = "SwYqbBCy2qYO4yBDvzVluy", NodeParentDocumentId = "Dky5PMnuvcKN4CxmfNs7Uv")]
        public static global::Stride.Graphics.PixelFormat Format = CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>("None", false, "Dky5PMnuvcKN4CxmfNs7Uv", "SwYqbBCy2qYO4yBDvzVluy");
#pragma warning restore
        #endregion
    }

    #endregion
}
