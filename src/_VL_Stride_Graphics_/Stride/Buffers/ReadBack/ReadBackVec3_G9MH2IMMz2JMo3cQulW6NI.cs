/*
 * Reads a Stride graphics buffer back as an array of Vector3 values through one
 * ReadBackBuffer<Vector3> kept in the ReadBack field. The node is built by Create or
 * CreateDefault, which must fill ReadBack before any Update. Each Update builds an initial value
 * with the Zero operation, passes it with the buffer and counts to ReadBack.Update, and returns
 * this node or a changed copy. Which of the two is returned depends on whether the context is
 * immutable and whether the buffer object changed. Dispose releases ReadBack, and __With__ builds
 * a node from named field values.
 */
#nullable enable
namespace _VL_Stride_Graphics_.Stride.Buffers.ReadBack
{
    #pragma warning disable 108 // Disable "CS0108 '*.ToString()' hides inherited member '*.ToString()'. Use the new keyword if hiding was intended."
    
    /// <summary>
    /// Only ReadBack is per-instance state here; there is no static slot, since the initial value
    /// is made inside Update.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.Element(TracingId = 322387U, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "G9MH2IMMz2JMo3cQulW6NI", Name = "ReadBackVec3")]
    [global::VL.Core.CompilerServices.Name("ReadBackVec3")]
    [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
    public sealed class ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI : global::VL.Core.PatchedObject, global::System.IDisposable
    {
        public ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI()
        {
        }
    
        /// <summary>
        /// Sets only context and identity; ReadBack stays unset until __Create__ or
        /// __CreateDefault__ runs, so Update must wait for one of them.
        /// </summary>
        public ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
    
        /// <summary>
        /// Copy made when an immutable context needs a changed node; it first takes other's
        /// ReadBack, which the caller's object initializer then replaces.
        /// </summary>
        public ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI(ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI other) : base(other)
        {
            ReadBack = other.ReadBack;
        }
        
        /// <summary>
        /// Creates the node with a fresh identity and Node_Context, then __Create__ builds ReadBack
        /// under a sub-context.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNew]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "HSS9U1rUa9lMhmfCrZ0vNP", Name = "Create")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI Create([global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            var node = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return node.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Builds with NodeContext.Default and ReadBackBuffer&lt;Vector3&gt;.CreateDefault; no
        /// sub-context is made on this path.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefault]
        [global::VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI CreateDefault()
        {
            var node = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
            return node.__CreateDefault__();
        }
        
        /// <summary>
        /// The returned node is the one to keep, since it can differ from this in an immutable
        /// context. Element count and elements per structure default to 1 when serialized, and
        /// Output_Out comes straight from ReadBack.Update.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "Swt9yhshxQROzjPHBfatBF", Name = "Update")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("State Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI Update
        (
            global::Stride.Graphics.Buffer Buffer_In, 
            [global::VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)]int Element_Count_In, 
            [global::VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)]int Elements_Per_Buffer_Structure_In, 
            [global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.None, 0)]out global::Stride.Core.Mathematics.Vector3[] Output_Out
        )
        {
            var __context__ = __GetContext__();
            // A fresh Vector3 initial value is made by the Zero operation on each call and
            // forwarded as the initial value.
            global::_CoreLibBasics_._3D.Vector3._Operations_.Zero(out global::Stride.Core.Mathematics.Vector3 __InitialValue__RS);
            var readBack = this.ReadBack;
            // The output array is written at this point, before the node-state branch, so both
            // branches deliver the same Output_Out.
            var readBack_next = readBack.Update(Buffer_In, Element_Count_In, Elements_Per_Buffer_Structure_In, __InitialValue__RS, true, out Output_Out);
            var __this_next__ = this;
            // In an immutable context this node is left untouched: an equal readBack_next returns
            // this, a different one returns a copy that carries it.
            if (__context__.IsImmutable)
            {
                if (!global::System.Collections.Generic.EqualityComparer<ReadBackBuffer<global::Stride.Core.Mathematics.Vector3>>.Default.Equals(readBack_next, readBack))
                {
                    __this_next__ = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI(this) {ReadBack = readBack_next};
                }
            }
            else
            {
                // In a mutable context the field is overwritten and this is returned, so the
                // caller sees the same node.
                this.ReadBack = readBack_next;
            }
            return __this_next__;
        }
        
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI __Create__([global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if the stack is near its limit, before
            // ReadBack is created.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __this__ = this;
            // The sub-context uses the document id plus the ReadBack field's PersistentId and
            // TracingId 322393, as given on the field's attribute.
            __this__.ReadBack = ReadBackBuffer<global::Stride.Core.Mathematics.Vector3>.Create(Node_Context.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "FUL3W7SoWRPHNxScIeS8Ap", 322393U));
            
            return __this__;
        }
        
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI __CreateDefault__()
        {
            var __this__ = this;
            var __context__ = global::VL.Core.NodeContext.Default;
            __this__.ReadBack = ReadBackBuffer<global::Stride.Core.Mathematics.Vector3>.CreateDefault();
            
            return __this__;
        }
        
        /// <summary>
        /// All cleanup sits in the finally block, since the try is empty; ReadBack is disposed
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
            // Makes this node's service registry current for the call if none is, and using
            // releases that scope when Dispose returns.
            using var cs = __GetServiceRegistry__().MakeCurrentIfNone();
            Dispose();
        }
        
        /// <summary>
        /// The lookup key is __p_ plus the ReadBack field's PersistentId; if the key is absent, the
        /// current ReadBack is reused and __WITH__ then applies the result.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
        {
            var readBack = global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_FUL3W7SoWRPHNxScIeS8Ap", ref this.ReadBack);
            return __WITH__(readBack);
        }
        
        /// <summary>
        /// Same update rule as Update: in an immutable context, an equal value returns this and a
        /// different one returns a copy; in a mutable context the field is set in place.
        /// </summary>
        internal ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI __WITH__
        (
            ReadBackBuffer<global::Stride.Core.Mathematics.Vector3> readBack
        )
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                if (!global::System.Collections.Generic.EqualityComparer<ReadBackBuffer<global::Stride.Core.Mathematics.Vector3>>.Default.Equals(readBack, this.ReadBack))
                {
                    __this__ = new global::_VL_Stride_Graphics_.Stride.Buffers.ReadBack.ReadBackVec3_G9MH2IMMz2JMo3cQulW6NI(this) {ReadBack = readBack};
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
        /// Read-back buffer object; filled at creation, swapped by Update or __WITH__, and disposed
        /// in Dispose.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(TracingId = 322393U, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "FUL3W7SoWRPHNxScIeS8Ap", IsManaged = true, IsAutoGenerated = true, Name = "ReadBack")]
        public ReadBackBuffer<global::Stride.Core.Mathematics.Vector3> ReadBack;
        #endregion fields & properties
    }
    #pragma warning restore 108
}
