/*
 * Defines an application patch type with no fields and no per-frame work; its Update simply
 * returns the same instance. Create stamps the node context with this definition's ids and a fresh
 * identity, then runs __Create__, which checks the stack depth. CreateDefault builds an instance
 * from the current root context. A thread-static slot lets it detect a recursive default
 * construction on the same thread. Copying, property writes through __With__ and property reads
 * all act as no-ops, because the type has no properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Lib.Collections;

namespace _VL_Stride_Runtime_TypeForwards_.Stride {
    [System.SerializableAttribute()]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="JN8qLm5Uat4CniolnU0JLb")]
    [VL.Core.Import.NameAttribute("VL.Stride.Runtime.TypeForwardsApplication")]
    [VL.Core.Import.CategoryAttribute("Stride")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Patch)]
    public sealed class VL_Stride_Runtime_TypeForwardsApplication_P : PatchedObject<VL_Stride_Runtime_TypeForwardsApplication_P>, System.IDisposable {
        /// <summary>
        /// Per-thread marker, set only while CreateDefault runs, so a re-entry on the same thread
        /// can be caught. Other threads are unaffected because of ThreadStatic.
        /// </summary>
        [ThreadStatic()]
        static VL_Stride_Runtime_TypeForwardsApplication_P __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="FKGP3PgZ84qNPz6XK3v7Qv")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Patch)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static VL_Stride_Runtime_TypeForwardsApplication_P Create([VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context) {
            // Tags the caller's context with this definition's document id and persistent id
            // before the instance is built.
            Node_Context = Node_Context.WithDefinitionId("TiJxb2oN2LtNWRy2MbJV6Q", "JN8qLm5Uat4CniolnU0JLb");
            var instance = new VL_Stride_Runtime_TypeForwardsApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // Construction finishes in __Create__, and whatever it returns is the result of
            // Create.
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Patch)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static VL_Stride_Runtime_TypeForwardsApplication_P CreateDefault() {
            // A non-null marker means CreateDefault was re-entered while an instance was still
            // being built on this thread. The half-built instance is handed to ReportRecursive
            // instead of starting an endless chain of constructions.
            if ((__instanceBeingConstructed__ != null)) {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try {
                // The new instance is stored in the marker before __CreateDefault__ runs, so any
                // nested CreateDefault call during that step sees it.
                return (__instanceBeingConstructed__ = new VL_Stride_Runtime_TypeForwardsApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("TiJxb2oN2LtNWRy2MbJV6Q", "JN8qLm5Uat4CniolnU0JLb"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally {
                // The finally block clears the marker even if construction throws, so a failure
                // does not make later calls on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="VQELnq4PtCKLaeodj8gidR")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Patch)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VL_Stride_Runtime_TypeForwardsApplication_P Update() {
            // There is no state to advance, so each frame hands back the same instance.
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Patch)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VL_Stride_Runtime_TypeForwardsApplication_P __Create__([VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context) {
            // EnsureSufficientExecutionStack throws InsufficientExecutionStackException when the
            // stack is nearly exhausted. This stops deep nested creation with a managed exception
            // instead of a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Patch)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VL_Stride_Runtime_TypeForwardsApplication_P __CreateDefault__() {
            return this;
        }
        
        public void Dispose() {
        }
        
        /// <summary>
        /// The explicit IDisposable path runs the public Dispose inside the frame from
        /// __GetAppHost__().MakeCurrentIfNone(). The using block disposes that frame afterwards.
        /// </summary>
        void System.IDisposable.Dispose() {
            using (var __frame__ = this.__GetAppHost__().MakeCurrentIfNone()) {
                this.Dispose();
            }
        }
        
        public VL_Stride_Runtime_TypeForwardsApplication_P() {
        }
        
        /// <summary>
        /// Context and identity are handed straight to the PatchedObject base.
        /// </summary>
        public VL_Stride_Runtime_TypeForwardsApplication_P(VL.Core.NodeContext context, uint identity) : 
                base(context, identity) {
        }
        
        /// <summary>
        /// The copy constructor passes the other instance to the base; this type has no fields of
        /// its own to copy.
        /// </summary>
        public VL_Stride_Runtime_TypeForwardsApplication_P(VL_Stride_Runtime_TypeForwardsApplication_P other) : 
                base(other) {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            // The incoming values are ignored because the type has no properties, so the same
            // instance is returned unchanged.
            return this.__WITH__();
        }
        
        internal VL_Stride_Runtime_TypeForwardsApplication_P __WITH__() {
            return this;
        }
        
        protected override object __ReadProperty__(string key) {
            // No key maps to a property here, so every key reads as the default value, which is
            // null.
            return default;
        }
    }
}
