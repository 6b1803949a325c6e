/*
 * Reads a Stride graphics buffer back as an array of Vector2 values by wrapping one
 * ReadBackBuffer<Vector2> held in the ReadBack field. Create or CreateDefault must run first to
 * fill that field. Each Update then builds an initial value from the Zero operation, forwards it
 * with the buffer and counts to ReadBack.Update, and returns the node for the next call. In an
 * immutable context, a changed buffer object gives a new node. In a mutable context, the field is
 * overwritten in place. Dispose releases ReadBack, and __With__ rebuilds the node from named
 * values.
 */
#nullable enable
namespace _VL_Stride_Graphics_.Stride.Buffers.ReadBack
{
    #pragma warning disable 108 // Disable "CS0108 '*.ToString()' hides inherited member '*.ToString()'. Use the new keyword if hiding was intended."
    
    /// <summary>
    /// Node whose sole instance state is ReadBack; unlike the float variant it has no static slot,
    /// since the initial value is built fresh in each Update.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.Element(TracingId = 322473U, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "E0mMo8bcQLQPNgFse9hCMF", Name = "ReadBackVec2")]
    [global::VL.Core.CompilerServices.Name("ReadBackVec2")]
    [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
    public sealed class ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF : global::VL.Core.PatchedObject, global::System.IDisposable
    {
        public ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF()
        {
        }
    
        /// <summary>
        /// Leaves ReadBack unset; Update may only run after __Create__ or __CreateDefault__ has
        /// filled it.
        /// </summary>
        public ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
    
        /// <summary>
        /// Copy used when an immutable context needs a changed node; ReadBack is copied first, then
        /// the object initializer at each call site replaces it.
        /// </summary>
        public ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF(ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF other) : base(other)
        {
            ReadBack = other.ReadBack;
        }
        
        /// <summary>
        /// Draws a new identity, builds the node with Node_Context, then lets __Create__ make
        /// ReadBack from a sub-context.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNew]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "VJBeAiUYPDTL07qHE7Bm5D", Name = "Create")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF Create([global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            var node = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return node.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Uses NodeContext.Default and ReadBackBuffer&lt;Vector2&gt;.CreateDefault, so no
        /// sub-context is created.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefault]
        [global::VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF CreateDefault()
        {
            var node = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
            return node.__CreateDefault__();
        }
        
        /// <summary>
        /// Returns the node to use next time, which is this node or a changed copy, so callers must
        /// store the result. Both counts default to 1 when serialized, and Output_Out is whatever
        /// ReadBack.Update writes to it.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "MUgcVwAw8KoMSFseFhI7yM", Name = "Update")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("State Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF Update
        (
            global::Stride.Graphics.Buffer Buffer_In, 
            [global::VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)]int Element_Count_In, 
            [global::VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)]int Elements_Per_Buffer_Structure_In, 
            [global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.None, 0)]out global::Stride.Core.Mathematics.Vector2[] Output_Out
        )
        {
            var __context__ = __GetContext__();
            // The initial value is rebuilt by the Zero operation on every call and passed on as
            // the Vector2 initial value.
            global::_CoreLibBasics_._2D.Vector2._Operations_.Zero(out global::Stride.Core.Mathematics.Vector2 __InitialValue__RS);
            var readBack = this.ReadBack;
            // Output_Out is filled here before the state check below, so the output does not
            // depend on which branch follows.
            var readBack_next = readBack.Update(Buffer_In, Element_Count_In, Elements_Per_Buffer_Structure_In, __InitialValue__RS, true, out Output_Out);
            var __this_next__ = this;
            // Immutable context: keep this node if readBack_next equals the old value under
            // EqualityComparer<T>.Default, otherwise return a copy with the new value.
            if (__context__.IsImmutable)
            {
                if (!global::System.Collections.Generic.EqualityComparer<ReadBackBuffer<global::Stride.Core.Mathematics.Vector2>>.Default.Equals(readBack_next, readBack))
                {
                    __this_next__ = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF(this) {ReadBack = readBack_next};
                }
            }
            else
            {
                // Mutable context: overwrite the field and return this, so the node's identity
                // never changes.
                this.ReadBack = readBack_next;
            }
            return __this_next__;
        }
        
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF __Create__([global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            // Guards against a too-deep call stack by throwing InsufficientExecutionStackException
            // before ReadBack is built.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __this__ = this;
            // The sub-context ids match the ReadBack field's Element attribute: the document id,
            // the PersistentId, and TracingId 322478.
            __this__.ReadBack = ReadBackBuffer<global::Stride.Core.Mathematics.Vector2>.Create(Node_Context.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "BaHbhEryg6lIPw4pPi033s", 322478U));
            
            return __this__;
        }
        
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF __CreateDefault__()
        {
            var __this__ = this;
            var __context__ = global::VL.Core.NodeContext.Default;
            __this__.ReadBack = ReadBackBuffer<global::Stride.Core.Mathematics.Vector2>.CreateDefault();
            
            return __this__;
        }
        
        /// <summary>
        /// The empty try leaves the finally block as the only step: ReadBack is disposed through
        /// ShieldedDisposeForManagedFields.
        /// </summary>
        public void Dispose()
        {
            var context = __GetContext__();
            try
            {
                {
                }
            }
            finally
            {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(ReadBack);
            }
        }
        
        void global::System.IDisposable.Dispose()
        {
            // For the length of this method, the node's service registry is made current if none
            // is, and using restores the previous state afterwards.
            using var cs = __GetServiceRegistry__().MakeCurrentIfNone();
            Dispose();
        }
        
        /// <summary>
        /// Looks up the key formed by __p_ plus the ReadBack field's PersistentId; a missing key
        /// keeps the current ReadBack, then __WITH__ applies it.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
        {
            var readBack = global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_BaHbhEryg6lIPw4pPi033s", ref this.ReadBack);
            return __WITH__(readBack);
        }
        
        /// <summary>
        /// Mirrors Update's ending: equal values return this, different values return a copy in an
        /// immutable context, and a mutable context overwrites the field in place.
        /// </summary>
        internal ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF __WITH__
        (
            ReadBackBuffer<global::Stride.Core.Mathematics.Vector2> readBack
        )
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                if (!global::System.Collections.Generic.EqualityComparer<ReadBackBuffer<global::Stride.Core.Mathematics.Vector2>>.Default.Equals(readBack, this.ReadBack))
                {
                    __this__ = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec2_E0mMo8bcQLQPNgFse9hCMF(this) {ReadBack = readBack};
                }
            }
            else
            {
                this.ReadBack = readBack;
            }
            return __this__;
        }
        #region fields & properties
        
        /// <summary>
        /// Buffer object doing the read-back; set at creation, replaced by Update or __WITH__,
        /// released in Dispose.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(TracingId = 322478U, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "BaHbhEryg6lIPw4pPi033s", IsManaged = true, IsAutoGenerated = true, Name = "ReadBack")]
        public ReadBackBuffer<global::Stride.Core.Mathematics.Vector2> ReadBack;
        #endregion fields & properties
    }
    #pragma warning restore 108
}
