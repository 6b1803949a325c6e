/*
 * Defines two VL node types, each holding one Stride VertexDeclaration in a public Output field.
 * Create fills Output from the matching _Operations_ factory, while CreateDefault leaves it null;
 * Update then returns the stored declaration on each call without building it again. __With__ and
 * __WITH__ change Output either in place or on a copy, depending on whether the node's context is
 * immutable, and __ReadProperty__ gives the field by name. The two classes differ only in their
 * name, their identifiers and the factory they call.
 */
#pragma warning disable CS1591

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration
{
    /// <summary>
    /// Node that provides the Pos4 vertex declaration; the declaration is built once in __Create__
    /// and is replaced only through __With__.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "VRbnUSDi7VFRkYaRlBmbup")]
    [VL.Core.Import.NameAttribute("Pos4")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class Pos4_P : VL.Core.PatchedObject<Pos4_P>, System.IDisposable
    {
        /// <summary>
        /// Per-thread guard that is set while CreateDefault builds an instance; ThreadStatic keeps
        /// threads that run at the same time from seeing each other's construction.
        /// </summary>
        [System.ThreadStaticAttribute()]
        static Pos4_P __instanceBeingConstructed__;
        
        /// <summary>
        /// Holds the declaration that Update returns; it is null after CreateDefault.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "M4OLEBjmHcAQOiatt8MryL")]
        public global::Stride.Graphics.VertexDeclaration Output;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "QHRKxE226gpMxaofKISCCr")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Pos4_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // The context is stamped with this type's definition id before construction, so the
            // instance and __Create__ both see the stamped context.
            Node_Context = Node_Context.WithDefinitionId("TiJxb2oN2LtNWRy2MbJV6Q", "VRbnUSDi7VFRkYaRlBmbup");
            Pos4_P instance = new Pos4_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // __Create__ runs after the base constructor has stored the context and identity, and
            // it returns the same instance.
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Pos4_P CreateDefault()
        {
            // Re-entry on the same thread means building this type's default needs this type's
            // default again; ReportRecursive deals with it instead of starting an endless chain of
            // constructions.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // The assignment records the new instance before __CreateDefault__ runs, so a
                // nested CreateDefault call can detect the recursion.
                return (__instanceBeingConstructed__ = new Pos4_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("TiJxb2oN2LtNWRy2MbJV6Q", "VRbnUSDi7VFRkYaRlBmbup"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so an exception does not leave the guard set and make later
                // calls report recursion where there is none.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "FYIYwy2DyScNeBaqEY5ldA")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public Pos4_P Update([VL.Core.Import.PinAttribute(Name = "Output")] out global::Stride.Graphics.VertexDeclaration Output_Out)
        {
            
            // No work is done per call: it returns whatever __Create__ or __WITH__ last stored,
            // which is null for a default instance.
            global::Stride.Graphics.VertexDeclaration output = Output;
            Output_Out = output;
            return this;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Pos4_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, rather
            // than letting deeply nested creation overflow it.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            global::Stride.Graphics.VertexDeclaration declaration;
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration._Operations_.CreatePos4(out declaration);
            Pos4_P instance = this;
            this.Output = declaration;
            return instance;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Pos4_P __CreateDefault__()
        {
            Pos4_P instance = this;
            // A default instance has no declaration, so consumers of Output must accept null.
            this.Output = null;
            return instance;
        }
        
        /// <summary>
        /// Empty, so nothing, Output included, is released when the node is disposed.
        /// </summary>
        public void Dispose()
        {
            
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes this node's app host current only if none is current, and the frame is
            // disposed when the using block ends.
            using (VL.Core.AppHost.Frame frame = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        public Pos4_P()
        {
            
        }
        
        public Pos4_P(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
            
        }
        
        public Pos4_P(Pos4_P other) : 
                base(other)
        {
            // Copies the Output field, so the copy starts with the same declaration as other.
            this.Output = other.Output;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // GetValueOrExisting takes the "Output" entry from values, or the current field when
            // that entry is absent, and __WITH__ then applies it.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Output", ref Output));
        }
        
        internal Pos4_P __WITH__(global::Stride.Graphics.VertexDeclaration Output)
        {
            Pos4_P result = this;
            // In an immutable context a changed value produces a new copy and leaves this
            // untouched, while an equal value returns this; in a mutable context the field is
            // overwritten and this is returned. For example, passing the declaration already
            // stored returns this in both cases and allocates nothing.
            if (__GetContext__().IsImmutable)
            {
                Pos4_P updated;
                // Object.Equals accepts null on either side and counts two nulls as equal, so
                // setting null on a default node creates no copy.
                if (global::System.Object.Equals(Output, this.Output))
                    updated = result;
                else
                {
                    updated = new Pos4_P(this);
                    updated.Output = Output;
                }
                result = updated;
            }
            else
            {
                this.Output = Output;
            }
            return result;
        }
        
        protected override object __ReadProperty__(string key)
        {
            if (key == "Output")
                return Output;
            // Any key other than "Output" yields null.
            return default;
        }
    }
    
    /// <summary>
    /// Same structure as Pos4_P, but Output is filled from CreatePos3Norm3Tex2.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "T5giM6PElVwJXULbuYOwPx")]
    [VL.Core.Import.NameAttribute("Pos3Norm3Tex2")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class Pos3Norm3Tex2_P : VL.Core.PatchedObject<Pos3Norm3Tex2_P>, System.IDisposable
    {
        /// <summary>
        /// This guard is separate from Pos4_P's, so building one type's default does not trigger a
        /// recursion report for the other.
        /// </summary>
        [System.ThreadStaticAttribute()]
        static Pos3Norm3Tex2_P __instanceBeingConstructed__;
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "A2OckjUwuZcM9dJRprhBiQ")]
        public global::Stride.Graphics.VertexDeclaration Output;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "OalcBfCBqZYNfUJMvmDlo1")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Pos3Norm3Tex2_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("TiJxb2oN2LtNWRy2MbJV6Q", "T5giM6PElVwJXULbuYOwPx");
            Pos3Norm3Tex2_P instance = new Pos3Norm3Tex2_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Pos3Norm3Tex2_P CreateDefault()
        {
            // Same recursion check as Pos4_P.CreateDefault, scoped to this type and thread.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new Pos3Norm3Tex2_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("TiJxb2oN2LtNWRy2MbJV6Q", "T5giM6PElVwJXULbuYOwPx"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "A8xiQsT7LZ8Oy5kViJ8nuY")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public Pos3Norm3Tex2_P Update([VL.Core.Import.PinAttribute(Name = "Output")] out global::Stride.Graphics.VertexDeclaration Output_Out)
        {
            
            global::Stride.Graphics.VertexDeclaration output = Output;
            Output_Out = output;
            return this;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Pos3Norm3Tex2_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            global::Stride.Graphics.VertexDeclaration declaration;
            // The factory's declaration becomes the Output that Update hands out on every later
            // call.
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration._Operations_.CreatePos3Norm3Tex2(out declaration);
            Pos3Norm3Tex2_P instance = this;
            this.Output = declaration;
            return instance;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Pos3Norm3Tex2_P __CreateDefault__()
        {
            Pos3Norm3Tex2_P instance = this;
            // Default instances carry a null declaration here as well.
            this.Output = null;
            return instance;
        }
        
        public void Dispose()
        {
            
        }
        
        void System.IDisposable.Dispose()
        {
            // The app host is made current only when none is, so Dispose can run from code outside
            // any frame.
            using (VL.Core.AppHost.Frame frame = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        public Pos3Norm3Tex2_P()
        {
            
        }
        
        public Pos3Norm3Tex2_P(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
            
        }
        
        public Pos3Norm3Tex2_P(Pos3Norm3Tex2_P other) : 
                base(other)
        {
            this.Output = other.Output;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // A values dictionary without an "Output" key leaves the current declaration in place.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Output", ref Output));
        }
        
        internal Pos3Norm3Tex2_P __WITH__(global::Stride.Graphics.VertexDeclaration Output)
        {
            Pos3Norm3Tex2_P result = this;
            if (__GetContext__().IsImmutable)
            {
                Pos3Norm3Tex2_P updated;
                // Compared with Object.Equals, so the same declaration or two nulls count as
                // unchanged and return this without a copy.
                if (global::System.Object.Equals(Output, this.Output))
                    updated = result;
                else
                {
                    updated = new Pos3Norm3Tex2_P(this);
                    updated.Output = Output;
                }
                result = updated;
            }
            else
            {
                this.Output = Output;
            }
            return result;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Only "Output" is readable by key; every other key returns null.
            if (key == "Output")
                return Output;
            return default;
        }
    }
}
