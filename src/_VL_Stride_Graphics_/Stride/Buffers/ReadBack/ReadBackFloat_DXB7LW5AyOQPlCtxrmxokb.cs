/*
 * Reads the contents of a Stride graphics buffer back as an array of floats by wrapping one
 * ReadBackBuffer<float> and forwarding each Update to it. Create or CreateDefault builds the node
 * and fills the ReadBack field. Update then hands the buffer, element count, elements per
 * structure and a float initial value to ReadBack.Update, and returns the node to use on the next
 * call. In an immutable context, any change yields a new node. In a mutable one, the field is
 * overwritten in place. Dispose releases ReadBack, and __With__ rebuilds the node from a
 * dictionary of field values.
 */
#nullable enable
namespace _VL_Stride_Graphics_.Stride.Buffers.ReadBack
{
    #pragma warning disable 108 // Disable "CS0108 '*.ToString()' hides inherited member '*.ToString()'. Use the new keyword if hiding was intended."
    
    /// <summary>
    /// A node whose only instance state is the ReadBack field; the static slot field is shared by
    /// every instance.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.Element(TracingId = 322326U, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "DXB7LW5AyOQPlCtxrmxokb", Name = "ReadBackFloat")]
    [global::VL.Core.CompilerServices.Name("ReadBackFloat")]
    [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
    public sealed class ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb : global::VL.Core.PatchedObject, global::System.IDisposable
    {
        public ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb()
        {
        }
    
        /// <summary>
        /// Only passes context and identity to the base; ReadBack stays unset until __Create__ or
        /// __CreateDefault__ runs, so Update must not be called on a node built by this constructor
        /// alone.
        /// </summary>
        public ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
    
        /// <summary>
        /// Used by Update and __WITH__ to make the changed copy in an immutable context; the copy
        /// takes over other's ReadBack value before the object initializer replaces it.
        /// </summary>
        public ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb(ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb other) : base(other)
        {
            ReadBack = other.ReadBack;
        }
        
        /// <summary>
        /// Entry point for a node with a real context: it draws a fresh identity and then runs
        /// __Create__, which builds ReadBack from a sub-context of Node_Context.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNew]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "EdO3WTu85scLbJeE1yoPAt", Name = "Create")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb Create([global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            var node = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return node.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Same two steps as Create, but with NodeContext.Default and
        /// ReadBackBuffer&lt;float&gt;.CreateDefault, so no sub-context is made.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefault]
        [global::VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb CreateDefault()
        {
            var node = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
            return node.__CreateDefault__();
        }
        
        /// <summary>
        /// Runs one read-back step and returns the node for the next call, which is either this
        /// node or a new copy holding the updated ReadBack; callers must keep using the returned
        /// node. Element_Count_In and Elements_Per_Buffer_Structure_In default to 1 when
        /// serialized.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "KsRHBKAMW49MZmtwWK9Xb5", Name = "Update")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("State Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb Update
        (
            global::Stride.Graphics.Buffer Buffer_In, 
            [global::VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)]int Element_Count_In, 
            [global::VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)]int Elements_Per_Buffer_Structure_In, 
            [global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.None, 0)]out float[] Output_Out
        )
        {
            var __context__ = __GetContext__();
            // The initial value comes from the shared static slot, read fresh on each call, so a
            // change to it affects the next Update of every instance.
            var __InitialValue__RS = global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb.__slot_Amchh0YrFLpMV9W7iNt0I8;
            var readBack = this.ReadBack;
            // ReadBack.Update fills Output_Out directly, so the array is produced on both branches
            // below regardless of whether the node itself changes; the literal true is passed on
            // as is.
            var readBack_next = readBack.Update(Buffer_In, Element_Count_In, Elements_Per_Buffer_Structure_In, __InitialValue__RS, true, out Output_Out);
            var __this_next__ = this;
            // In an immutable context this node is never changed: if readBack_next equals the old
            // value, this is returned; otherwise a copy carrying readBack_next is returned.
            if (__context__.IsImmutable)
            {
                // EqualityComparer<T>.Default decides whether a new node is needed, so the result
                // depends on how ReadBackBuffer<float> defines equality.
                if (!global::System.Collections.Generic.EqualityComparer<ReadBackBuffer<float>>.Default.Equals(readBack_next, readBack))
                {
                    __this_next__ = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb(this) {ReadBack = readBack_next};
                }
            }
            else
            {
                // In a mutable context the field is simply replaced and this is returned, so the
                // caller sees the same node every time.
                this.ReadBack = readBack_next;
            }
            return __this_next__;
        }
        
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb __Create__([global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException before any work if the stack is too deep,
            // rather than risking a stack overflow while nested nodes are created.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __this__ = this;
            // The sub-context is keyed by the document id, the ReadBack field's PersistentId and
            // its TracingId 322331, the same values as on the field's Element attribute.
            __this__.ReadBack = ReadBackBuffer<float>.Create(Node_Context.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "S49v8pfqJmTWlYII7gU2Oa", 322331U));
            
            return __this__;
        }
        
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb __CreateDefault__()
        {
            var __this__ = this;
            var __context__ = global::VL.Core.NodeContext.Default;
            __this__.ReadBack = ReadBackBuffer<float>.CreateDefault();
            
            return __this__;
        }
        
        /// <summary>
        /// The try block is empty, so the finally block does all the work: it disposes ReadBack
        /// through ShieldedDisposeForManagedFields.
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
            // The scope from MakeCurrentIfNone lives until the end of this method, so the public
            // Dispose runs with this node's service registry current; the scope is released by
            // using.
            using var cs = __GetServiceRegistry__().MakeCurrentIfNone();
            Dispose();
        }
        
        /// <summary>
        /// Rebuilds the node from named values: the key is the ReadBack field's PersistentId with
        /// the prefix __p_, and if the key is absent the existing ReadBack is kept.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
        {
            var readBack = global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_S49v8pfqJmTWlYII7gU2Oa", ref this.ReadBack);
            return __WITH__(readBack);
        }
        
        /// <summary>
        /// Same rule as the end of Update: in an immutable context an equal value returns this node
        /// and a different value returns a copy, while in a mutable context the field is
        /// overwritten in place.
        /// </summary>
        internal ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb __WITH__
        (
            ReadBackBuffer<float> readBack
        )
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                if (!global::System.Collections.Generic.EqualityComparer<ReadBackBuffer<float>>.Default.Equals(readBack, this.ReadBack))
                {
                    __this__ = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackFloat_DXB7LW5AyOQPlCtxrmxokb(this) {ReadBack = readBack};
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
        /// As a static float this starts at 0 and is written by no code in this class; Update reads
        /// it as the initial value.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(TracingId = 322349U, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "Amchh0YrFLpMV9W7iNt0I8", Name = "__slot_Amchh0YrFLpMV9W7iNt0I8")]
        public static float __slot_Amchh0YrFLpMV9W7iNt0I8;
        
        /// <summary>
        /// The managed buffer object that does the read-back; it is set by __Create__ or
        /// __CreateDefault__, replaced by Update and __WITH__, and disposed by Dispose.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(TracingId = 322331U, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "S49v8pfqJmTWlYII7gU2Oa", IsManaged = true, IsAutoGenerated = true, Name = "ReadBack")]
        public ReadBackBuffer<float> ReadBack;
        #endregion fields & properties
    }
    #pragma warning restore 108
}
