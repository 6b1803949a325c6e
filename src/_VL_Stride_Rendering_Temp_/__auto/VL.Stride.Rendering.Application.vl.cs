/*
 * Declares a node type with no fields of its own. Creating it only assigns a context and identity,
 * Update and __With__ return the same instance unchanged, and Dispose only reads the context.
 */
namespace _VL_Stride_Rendering_Temp_.__auto
{
    #pragma warning disable 1591

    /// <summary>
    /// Nothing declared on this class changes after construction, so immutable and mutable contexts
    /// behave the same.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "VL.Stride.Rendering.TempApplication", TracingId = 325787u, DocumentId = "VCMcVJqu2AbNoidKDyIIxx", PersistentId = "CT9MqmZSVJMQaus7z1oqZL")]
    [global::VL.Core.CompilerServices.NameAttribute("VL.Stride.Rendering.TempApplication")]
    [global::VL.Core.CompilerServices.CategoryAttribute("Stride")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
    public sealed class TempApplication : global::VL.Core.PatchedObject, global::System.IDisposable
    {
        /// <summary>
        /// Gives the instance a fresh identity and the caller's node context; __Create__ adds only
        /// a stack-depth check.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "VCMcVJqu2AbNoidKDyIIxx", PersistentId = "D3TpuvzP9B7PeWqvRFShJq", Name = "Create")]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        public static TempApplication Create([global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            var result = new TempApplication(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return result.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Does the same with NodeContext.Default, through __CreateDefault__, which has no stack
        /// check.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        public static TempApplication CreateDefault()
        {
            var result = new TempApplication(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
            return result.__CreateDefault__();
        }
        
    /// <summary>
    /// Reads the context and returns this, so the caller always keeps the original instance.
    /// </summary>
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "VCMcVJqu2AbNoidKDyIIxx", PersistentId = "UcV4sZWVCjrMYDmRydLFrD", Name = "Update")]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        public TempApplication Update()
        {
            var __context__ = this.__GetContext__();
            return this;
        }
        
        /// <summary>
        /// EnsureSufficientExecutionStack throws InsufficientExecutionStackException when the stack
        /// is nearly exhausted; otherwise this is returned as is.
        /// </summary>
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        public TempApplication __Create__([global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        /// <summary>
        /// Reads NodeContext.Default, discards it and returns this.
        /// </summary>
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        public TempApplication __CreateDefault__()
        {
            _ = global::VL.Core.NodeContext.Default;
            return this;
        }
        
        /// <summary>
        /// Has nothing of its own to release; it only reads the context.
        /// </summary>
        public void Dispose()
        {
            this.__GetContext__();
        }
        
        /// <summary>
        /// Holds the subscription from MakeCurrentIfNone on the service registry while the public
        /// Dispose runs.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        
        public TempApplication()
        {
        }
        
        public TempApplication(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Passes the other instance to the base constructor; there are no own fields to carry
        /// over.
        /// </summary>
        public TempApplication(global::_VL_Stride_Rendering_Temp_.__auto.TempApplication other) : base(other)
        {
        }
        
        /// <summary>
        /// Ignores values entirely, since the class has no fields of its own to replace.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        /// <summary>
        /// Always returns this instance.
        /// </summary>
        internal TempApplication __WITH__()
        {
            var __object__ = this;
            return __object__;
        }
    }

    #pragma warning restore 1591
}
