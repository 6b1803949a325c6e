/*
 * Defines a stateful node class with no pins, slots or fields of its own. Both factories create an
 * instance with a fresh identity and a node context tagged with this type's definition ids. Update
 * returns the instance unchanged, the With hook returns this same object, and the property-read
 * hook returns null. Disposing through the IDisposable interface runs the public Dispose, which is
 * empty, while the object's app host is made current.
 */
#pragma warning disable 1591
using System;
using System.Runtime.CompilerServices;
namespace _VL_Stride_Runtime_.Stride
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "MZmd92n0x8tLLBfKYOnxOx", PersistentId = "SVT3sxQkNQxMobps8tW8gJ")]
    [VL.Core.Import.NameAttribute("VL.Stride.RuntimeApplication")]
    [VL.Core.Import.CategoryAttribute("Stride")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class VL_Stride_RuntimeApplication_P : VL.Core.PatchedObject<VL_Stride_RuntimeApplication_P>, global::System.IDisposable
    {
        /// <summary>
        /// Per-thread marker of the instance that CreateDefault is building. It is non-null only
        /// while CreateDefault is running on the same thread.
        /// </summary>
        [System.ThreadStaticAttribute]
        private static VL_Stride_RuntimeApplication_P __instanceBeingConstructed__;

        /// <summary>Creates new instance with the specified node context.</summary>
        /// <param name="Node_Context">The NodeContext for which the node is created.</param>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "MZmd92n0x8tLLBfKYOnxOx", PersistentId = "CJLjG4IMcwXPpSQW5SHScD")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_Stride_RuntimeApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // Tags the incoming context with this type's document and persistent ids before the
            // new instance stores it.
            Node_Context = Node_Context.WithDefinitionId("MZmd92n0x8tLLBfKYOnxOx", "SVT3sxQkNQxMobps8tW8gJ");
            // NewIdentity supplies the identity number that is handed to the base PatchedObject
            // constructor.
            var _this = new VL_Stride_RuntimeApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // __Create__ performs per-instance setup and returns the same instance, which becomes
            // the state output.
            return _this.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_Stride_RuntimeApplication_P CreateDefault()
        {
            // A non-null marker means CreateDefault was re-entered on this thread during
            // construction. That case is reported as recursive instead of building a second
            // instance.
            if (__instanceBeingConstructed__ != null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                // The marker is set before __CreateDefault__ runs, so any nested call sees it. No
                // context is passed in, so the context comes from NodeContext.CurrentRoot.
                return (__instanceBeingConstructed__ = new VL_Stride_RuntimeApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("MZmd92n0x8tLLBfKYOnxOx", "SVT3sxQkNQxMobps8tW8gJ"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, even if construction throws, so that a later call on this
                // thread is not taken for recursion.
                __instanceBeingConstructed__ = null;
            }
        }

        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "MZmd92n0x8tLLBfKYOnxOx", PersistentId = "UzgBwptUrIWQDu3b56CtcK")]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_Stride_RuntimeApplication_P Update()
        {
            // Nothing changes per call; the same instance flows out as state.
            return this;
        }

        /// <summary>
        /// Creates a new instance for editor use
        /// </summary>
        /// <param name="Node_Context" />
        /// <returns>A new instance ready to use</returns>
        /// <remarks>
        /// This method gets per-object created by the model when the node is created or the node type changes.
        /// All dependencies are available and dependency injections has taken place after the constructor was called. Here you can initialize instance state, e.g.
        /// subscribe to events etc.
        /// </remarks>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_Stride_RuntimeApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, so deeply
            // nested creation fails with an exception instead of overflowing the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_Stride_RuntimeApplication_P __CreateDefault__()
        {
            // Default creation needs no setup beyond the constructor.
            return this;
        }
#pragma warning restore 1591

        #region Proxy

#pragma warning disable 1591

        /// <summary>
        /// The class holds no resources, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // The scope returned by MakeCurrentIfNone stays open only for the Dispose call and is
            // disposed once that call returns.
            using (var f = this.__GetAppHost__().MakeCurrentIfNone())
            this.Dispose();
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The factories do not use this constructor; they use the context-and-identity one.
        /// </summary>
        public VL_Stride_RuntimeApplication_P()
        {
        }

        public VL_Stride_RuntimeApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Passes the source to the base class only, since there are no own fields to copy.
        /// </summary>
        public VL_Stride_RuntimeApplication_P(VL_Stride_RuntimeApplication_P other) : base(other)
        {
        }

        #endregion

        #region Equality

        #endregion

        #region Copy

        #endregion

        #region Reference

        #endregion

        #region Serialization

        #endregion

        /// <summary>
        /// The values dictionary is ignored. With no properties, a with request returns this same
        /// instance rather than a copy.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_Stride_RuntimeApplication_P __WITH__()
        {
            return this;
        }

        /// <summary>
        /// No properties exist, so every key reads as null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return default;
        }
        #region Slots

        #endregion
    }
}
#pragma warning restore 1591
