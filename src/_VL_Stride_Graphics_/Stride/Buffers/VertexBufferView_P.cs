/*
 * Wraps an incoming Stride buffer so that it is also exposed as a view flagged as both a vertex
 * buffer and a raw buffer. Update builds a description from the combined flags and a format of
 * None, and hands it, the input buffer and the Recreate flag to a BufferView node. The two helper
 * nodes live in a state object that is kept inside a cache manager. That manager reruns the chain
 * only when the input buffer changes or Recreate is true; otherwise the cached output buffer is
 * returned. In an immutable node context, any change produces a copied instance instead of
 * mutating this one, and Dispose releases the cache together with the nodes it holds.
 */
#pragma warning disable 109
using System;
using VL.Lib.Basics.Resources;
using VL.Core;
using VL.Core.Import;
using VL.Lib.IO;
using VL.Core.CompilerServices;
using VL.AppServices;
using CompilerServices = VL.AppServices.CompilerServices;
using PinAttribute = VL.Core.Import.PinAttribute;
using SmellAttribute = VL.Core.Import.SmellAttribute;
using NameAttribute = VL.Core.Import.NameAttribute;
namespace _VL_Stride_Graphics_.Stride.Buffers
{
    [System.Serializable]
    [CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "FbMJ8PRHKdgRLeNwjmvSbG")]
    [Name("VertexBufferView")]
    [SmellAttribute(SymbolSmell.Internal)]
    public sealed class VertexBufferView_P : VL.Core.PatchedObject<VertexBufferView_P>, IDisposable
    {
        /// <summary>
        /// Thread-static so that only construction on the same thread counts; it lets CreateDefault
        /// spot re-entrant construction, for example a default value that needs a default of this
        /// same type.
        /// </summary>
        [ThreadStatic]
        private static VertexBufferView_P __instanceBeingConstructed__;
        [CreateNew]
        [CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "HchJwEZAjqEQR2wNsy8Nsj")]
        [ShowCategoryAttribute(true)]
        [SmellAttribute(SymbolSmell.Internal)]
        [return: Pin(IsState=true)]
        public static VertexBufferView_P Create([Pin(Visibility = VL.Model.PinVisibility.Hidden, Name = "Node Context")]VL.Core.NodeContext Node_Context)
        {
            // Tags the context with this class's own document and persistent ids before the
            // instance is built, so that sub-contexts created later in Update hang under this
            // definition.
            Node_Context = Node_Context.WithDefinitionId("Dky5PMnuvcKN4CxmfNs7Uv", "FbMJ8PRHKdgRLeNwjmvSbG");
            var instance = new VertexBufferView_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        
        [CreateDefault]
        [CompilerServices.ElementAttribute]
        [ShowCategoryAttribute(true)]
        [SmellAttribute(SymbolSmell.Internal)]
        [return: Pin(IsState=true)]
        public static VertexBufferView_P CreateDefault()
        {
            // A non-null value means CreateDefault is already running further up this thread's
            // stack, so the recursion is reported instead of constructing endlessly.
            if (__instanceBeingConstructed__ != null) return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new VertexBufferView_P(NodeContext.CurrentRoot.WithDefinitionId("Dky5PMnuvcKN4CxmfNs7Uv", "FbMJ8PRHKdgRLeNwjmvSbG"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that an exception during construction cannot leave the
                // guard set and make every later call on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "EEpwQOMyjFaPouv9QaPWbP")]
        [ShowCategoryAttribute(true)]
        [SmellAttribute(SymbolSmell.Internal)]
        [return: Pin(Name = "State Output", IsState=true)]
        public VertexBufferView_P Update([Pin(Name = "Input")] global::Stride.Graphics.Buffer Input_In, [Pin(Name = "Recreate")][CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Recreate_In, [Pin(Name = "Output")] out global::Stride.Graphics.Buffer Output_Out)
        {
            // Update is the per-call entry point; it returns the state to keep (this instance, or
            // a copy in an immutable context) and writes the view buffer to Output.
            var node_Context_21 = __GetContext__();
            var resultValue_Out_40 = Input_In;
            // Recreate plays two roles: it forces the rebuild branch below to run, and it is also
            // passed on to the BufferView node's third input.
            var bindInputs_Out_8 = Recreate_In;
            var recreate_In_49 = Recreate_In;
            var updateResource_Out_43 = false;
            // The cache is created on first use, so a freshly constructed or default instance,
            // whose cache is reset to default, still works on its first Update.
            var resultBag_Out_53 = __cache_GIEzvLtYa1WOn9VRUj9xNG;
            if (resultBag_Out_53 == null)
            {
                resultBag_Out_53 = new CompilerServices.Intrinsics.CacheManager<ValueTuple<global::Stride.Graphics.Buffer>, ValueTuple<global::Stride.Graphics.Buffer>>(ValueTuple.Create<global::Stride.Graphics.Buffer>(null));
            }
            // The input buffer is the only value the cache compares between calls; for example,
            // passing the same buffer with Recreate false skips the rebuild and yields the
            // previous view.
            var inputs_In_10 = ValueTuple.Create<global::Stride.Graphics.Buffer>(resultValue_Out_40);
            // Starts as the cached outputs, so the skip branch returns the last computed buffer;
            // the rebuild branch replaces it with the new result.
            var operationState_In_54 = resultBag_Out_53.Outputs;
            global::Stride.Graphics.Buffer recordValue_Out_13;
            VertexBufferView_P gameNode_Out_56;
            if (bindInputs_Out_8 || resultBag_Out_53.InputsChanged(inputs_In_10))
            {
                if (updateResource_Out_43)
                {
                    resultBag_Out_53.DisposeOutputs();
                }
                // Tries to restore the helper-node state saved in the cache; when nothing is
                // stored, for instance on the first rebuild, both nodes are created fresh by name
                // and category below.
                var state = CompilationHelper.Restore<__AS4uWZI8yzhN9tsbMinsWy>(resultBag_Out_53.State, node_Context_21);
                if (state == null)
                {
                    state = new __AS4uWZI8yzhN9tsbMinsWy();
                    var newDescriptionNode = state.__p_Q25ukbYr74HOjrJ3XsW8Wh;
                    // Each node gets its own sub-context keyed by a persistent id, which keeps the
                    // nodes apart within this instance.
                    newDescriptionNode = CompilationHelper.CreateNodeById(node_Context_21.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "Q25cpfTk46YPlaX3EuF1Kr"), "BufferViewDescription", "Stride.Graphics.Advanced");
                    state.__p_Q25ukbYr74HOjrJ3XsW8Wh = newDescriptionNode;
                    var newBufferViewNode = state.__p_RRBriULKaUoPHD25XJRUQi;
                    newBufferViewNode = CompilationHelper.CreateNodeById(node_Context_21.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "RRWkjTRHeHqJVZ70BGLNBg"), "BufferView", "Stride.Graphics.Advanced");
                    state.__p_RRBriULKaUoPHD25XJRUQi = newBufferViewNode;
                }
                var orBoth_Out_57 = __slot_CRukRx4IniXOvBVUDOhYcm;
                var flags_Out_32 = __slot_HdI9Wb1tupeLuPQe3TuUhK;
                // Combines the two static flag slots; with their deserialized defaults this gives
                // VertexBuffer | RawBuffer, which is written to the description node's first
                // input.
                var or_Out_46 = orBoth_Out_57 | flags_Out_32;
                var bufferViewDescription_Out_15_ProcessNode = state.__p_Q25ukbYr74HOjrJ3XsW8Wh;
                CompilationHelper.WritePin(bufferViewDescription_Out_15_ProcessNode.Inputs[0], ref or_Out_46);
                var format_Out_31 = __v_AddXFtjivFROC3NKpiRCvn;
                CompilationHelper.WritePin(bufferViewDescription_Out_15_ProcessNode.Inputs[1], ref format_Out_31);
                // The description output is read only after both inputs have been written, because
                // the node builds it from the flags and the format.
                CompilationHelper.ReadPin(bufferViewDescription_Out_15_ProcessNode.Outputs[0], out VL.Stride.Graphics.BufferViewDescription vLStrideGraphicsBufferViewDescriptionOut);
                var data_Out_5 = vLStrideGraphicsBufferViewDescriptionOut;
                var bufferView_Out_2_ProcessNode = state.__p_RRBriULKaUoPHD25XJRUQi;
                // The BufferView node receives the original input buffer, the description and the
                // Recreate flag, in that input order; its output is the buffer this node emits.
                CompilationHelper.WritePin(bufferView_Out_2_ProcessNode.Inputs[0], ref resultValue_Out_40);
                CompilationHelper.WritePin(bufferView_Out_2_ProcessNode.Inputs[1], ref data_Out_5);
                CompilationHelper.WritePin(bufferView_Out_2_ProcessNode.Inputs[2], ref recreate_In_49);
                CompilationHelper.ReadPin(bufferView_Out_2_ProcessNode.Outputs[0], out global::Stride.Graphics.Buffer recordValue_Out_13_Temp);
                var newState = recordValue_Out_13_Temp;
                // In an immutable context the state is never changed in place: if either node
                // reference differs, a copy carrying the new references is made, so earlier
                // snapshots keep their own.
                if (__GetContext__().IsImmutable)
                {
                    var tmp_19 = state.__p_Q25ukbYr74HOjrJ3XsW8Wh;
                    var tmp_30 = state.__p_RRBriULKaUoPHD25XJRUQi;
                    if (Object.Equals(bufferViewDescription_Out_15_ProcessNode, tmp_19) && Object.Equals(bufferView_Out_2_ProcessNode, tmp_30))
                    {
                        state = state;
                    }
                    else
                    {
                        var tmp_33 = new __AS4uWZI8yzhN9tsbMinsWy(state);
                        tmp_33.__p_Q25ukbYr74HOjrJ3XsW8Wh = bufferViewDescription_Out_15_ProcessNode;
                        tmp_33.__p_RRBriULKaUoPHD25XJRUQi = bufferView_Out_2_ProcessNode;
                        state = tmp_33;
                    }
                }
                else
                {
                    state.__p_Q25ukbYr74HOjrJ3XsW8Wh = bufferViewDescription_Out_15_ProcessNode;
                    state.__p_RRBriULKaUoPHD25XJRUQi = bufferView_Out_2_ProcessNode;
                }
                // Wraps the new view buffer as the cache's output tuple; Update on the cache then
                // stores the inputs, the state and these outputs for the next comparison.
                operationState_In_54 = ValueTuple.Create<global::Stride.Graphics.Buffer>(newState);
                resultBag_Out_53 = resultBag_Out_53.Update(
                    inputs_In_10,
                    node_Context_21.IsImmutable,
                    updateResource_Out_43,
                    (object)state,
                    operationState_In_54
                );
            }
            else
            {
                // With no change detected, the cache is still told about the current inputs, but
                // the state and outputs are kept as they are.
                resultBag_Out_53.Update(
                    inputs_In_10,
                    node_Context_21.IsImmutable,
                    updateResource_Out_43
                );
            }
            // Whichever branch ran, the emitted buffer is Item1 of the outputs chosen above.
            recordValue_Out_13 = operationState_In_54.Item1;
            Output_Out = recordValue_Out_13;
            gameNode_Out_56 = this;
            // Same immutability rule at instance level: only when the cache manager returned a
            // different object is a copy of this instance made to hold it; in a mutable context
            // the field is simply overwritten.
            if (__GetContext__().IsImmutable)
            {
                if (Object.Equals(resultBag_Out_53, __cache_GIEzvLtYa1WOn9VRUj9xNG))
                {
                    gameNode_Out_56 = gameNode_Out_56;
                }
                else
                {
                    var tmp_58 = new VertexBufferView_P(this);
                    tmp_58.__cache_GIEzvLtYa1WOn9VRUj9xNG = resultBag_Out_53;
                    gameNode_Out_56 = tmp_58;
                }
            }
            else
            {
                __cache_GIEzvLtYa1WOn9VRUj9xNG = resultBag_Out_53;
            }
            return gameNode_Out_56;
        }
        
        
        [SmellAttribute(SymbolSmell.Internal)]
        [return: Pin(IsState=true)]
        public VertexBufferView_P __Create__([Pin(Visibility = VL.Model.PinVisibility.Hidden, Name = "Node Context")]VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException before the stack overflows if instance
            // creation has nested too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var @this = this;
            __cache_GIEzvLtYa1WOn9VRUj9xNG = default;
            return @this;
        }
        
        
        [SmellAttribute(SymbolSmell.Internal)]
        [return: Pin(IsState=true)]
        public VertexBufferView_P __CreateDefault__()
        {
            var @this = this;
            __cache_GIEzvLtYa1WOn9VRUj9xNG = default;
            return @this;
        }
        
        
        /// <summary>
        /// Static flag slots restored from their serialized enum names; the two values are ORed
        /// together in Update to make the description's flags.
        /// </summary>
        [CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "CRukRx4IniXOvBVUDOhYcm",  IsAutoGenerated = true)]
        public static global::Stride.Graphics.BufferFlags __slot_CRukRx4IniXOvBVUDOhYcm = CompilationHelper.Deserialize<global::Stride.Graphics.BufferFlags>("VertexBuffer", false, "Dky5PMnuvcKN4CxmfNs7Uv", "CRukRx4IniXOvBVUDOhYcm");
        
        [CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "HdI9Wb1tupeLuPQe3TuUhK",  IsAutoGenerated = true)]
        public static global::Stride.Graphics.BufferFlags __slot_HdI9Wb1tupeLuPQe3TuUhK = CompilationHelper.Deserialize<global::Stride.Graphics.BufferFlags>("RawBuffer", false, "Dky5PMnuvcKN4CxmfNs7Uv", "HdI9Wb1tupeLuPQe3TuUhK");
        
        /// <summary>
        /// Pixel format handed to the description node; its deserialized default is None.
        /// </summary>
        [CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "AddXFtjivFROC3NKpiRCvn",  IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __v_AddXFtjivFROC3NKpiRCvn = CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>("None", false, "Dky5PMnuvcKN4CxmfNs7Uv", "AddXFtjivFROC3NKpiRCvn");
        /// <summary>
        /// Holds the last inputs, the helper-node state and the output buffer between Update calls;
        /// it is the only field copied, read or replaced by the copy constructor, __With__,
        /// __WITH__ and __ReadProperty__.
        /// </summary>
        [CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "GIEzvLtYa1WOn9VRUj9xNG", IsManaged = true, IsAutoGenerated = true)]
        public CompilerServices.Intrinsics.CacheManager<ValueTuple<global::Stride.Graphics.Buffer>, ValueTuple<global::Stride.Graphics.Buffer>> __cache_GIEzvLtYa1WOn9VRUj9xNG;
        
        /// <summary>
        /// Per-cache state holding the two helper nodes; the copy constructor supports the
        /// copy-on-change path used in immutable contexts.
        /// </summary>
        [System.Serializable]
        private sealed class __AS4uWZI8yzhN9tsbMinsWy : System.IDisposable
        {
            [CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "Q25cpfTk46YPlaX3EuF1Kr", IsManaged = true, IsAutoGenerated = true, NodeName = "BufferViewDescription", NodeCategory = "Stride.Graphics.Advanced")]
            public VL.Core.IVLNode __p_Q25ukbYr74HOjrJ3XsW8Wh = default;
            [CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "RRWkjTRHeHqJVZ70BGLNBg", IsManaged = true, IsAutoGenerated = true, NodeName = "BufferView", NodeCategory = "Stride.Graphics.Advanced")]
            public VL.Core.IVLNode __p_RRBriULKaUoPHD25XJRUQi = default;
            
            public  __AS4uWZI8yzhN9tsbMinsWy() { }
            
            public  __AS4uWZI8yzhN9tsbMinsWy(__AS4uWZI8yzhN9tsbMinsWy other)
            {
                __p_Q25ukbYr74HOjrJ3XsW8Wh = other.__p_Q25ukbYr74HOjrJ3XsW8Wh;
                __p_RRBriULKaUoPHD25XJRUQi = other.__p_RRBriULKaUoPHD25XJRUQi;
            }
            
            /// <summary>
            /// Disposes the BufferView node first and then the description node that feeds it, each
            /// through the shielded helper.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                 CompilationHelper.ShieldedDisposeForManagedFields(__p_RRBriULKaUoPHD25XJRUQi);
                 CompilationHelper.ShieldedDisposeForManagedFields(__p_Q25ukbYr74HOjrJ3XsW8Wh);
            }
        }
        
        public void Dispose()
        {
             try
             {
             }
             finally
             {
                  // Inside finally so that the cache, and with it the helper nodes and output, is
                  // disposed even when the empty try block is later given code that throws.
                  CompilationHelper.ShieldedDisposeForManagedFields(__cache_GIEzvLtYa1WOn9VRUj9xNG);
             }
        }
        
        void IDisposable.Dispose()
        {
             // Makes this instance's app host current only if none is, so the disposal code below
             // runs with a host available, and restores the previous one when the frame is
             // disposed.
             using (var frame = __GetAppHost__().MakeCurrentIfNone())
             {
                  Dispose();
             }
        }
        
        public VertexBufferView_P()
        {
        }
        
        public VertexBufferView_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        
        /// <summary>
        /// Copies share the same cache manager reference, which is why the immutable paths replace
        /// the field on the copy rather than mutating the shared manager.
        /// </summary>
        public VertexBufferView_P(VertexBufferView_P other)  : base(other)
        {
            __cache_GIEzvLtYa1WOn9VRUj9xNG = other.__cache_GIEzvLtYa1WOn9VRUj9xNG;
        }
        
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Takes the cache value from the dictionary when it is present, otherwise keeps the
            // current field, and applies it through __WITH__ with the same copy-or-mutate rule.
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "__cache_GIEzvLtYa1WOn9VRUj9xNG", ref __cache_GIEzvLtYa1WOn9VRUj9xNG)
            );
        }
        
        internal VertexBufferView_P __WITH__(CompilerServices.Intrinsics.CacheManager<ValueTuple<global::Stride.Graphics.Buffer>, ValueTuple<global::Stride.Graphics.Buffer>> __cache_GIEzvLtYa1WOn9VRUj9xNG)
        {
            var result = this;
            if (__GetContext__().IsImmutable)
            {
                // Equal references mean nothing changed, so the same instance is returned and no
                // copy is allocated.
                if (Object.Equals(__cache_GIEzvLtYa1WOn9VRUj9xNG, this.__cache_GIEzvLtYa1WOn9VRUj9xNG))
                {
                    result = result;
                }
                else
                {
                    var tmp_19 = new VertexBufferView_P(this);
                    tmp_19.__cache_GIEzvLtYa1WOn9VRUj9xNG = __cache_GIEzvLtYa1WOn9VRUj9xNG;
                    result = tmp_19;
                }
            }
            else
            {
                this.__cache_GIEzvLtYa1WOn9VRUj9xNG = __cache_GIEzvLtYa1WOn9VRUj9xNG;
            }
            return result;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // The cache is the only readable property; any other key yields null rather than
            // throwing.
            if (key == "__cache_GIEzvLtYa1WOn9VRUj9xNG")
            {
                return __cache_GIEzvLtYa1WOn9VRUj9xNG;
            }
            return null;
        }
    }
}
