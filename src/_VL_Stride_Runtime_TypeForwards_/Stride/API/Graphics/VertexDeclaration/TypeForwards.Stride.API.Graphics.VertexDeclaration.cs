/*
 * Wraps a Stride vertex declaration in a VL patched object and exposes it through static
 * factories, an Update step and a copy-on-change setter. Create builds a fresh instance with a new
 * identity and fills Output from _Operations_.CreatePos4, while CreateDefault leaves Output at its
 * default. Update only hands back the stored declaration, so Output changes only through
 * construction or __WITH__. __WITH__ decides, from the node context, whether to mutate in place or
 * to return a modified copy.
 */
#pragma warning disable 1591

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration
{
    /// <summary>VertexDeclaration (VertexDeclaration)</summary>
    /// <remarks>Position float4</remarks>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 321597u, DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "VRjiXKBp4VDPqPzXrIixwv", Name = "Pos4")]
    [VL.Core.CompilerServices.NameAttribute("Pos4")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
    public sealed class Pos4 : VL.Core.PatchedObject, System.IDisposable
    {

        /// <summary>
        /// Sole state of the object, filled by __Create__, cleared by __CreateDefault__, copied by
        /// the copy constructor and replaced only through __WITH__.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 321608u, DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "M4OLEBjmHcAQOiatt8MryL", Name = "Output")]
        public global::Stride.Graphics.VertexDeclaration Output;

        /// <summary>
        /// Requires a node context, which is passed to the new instance's constructor before
        /// __Create__ fills in the declaration.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "QHRKxE226gpMxaofKISCCr", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden | VL.Core.SymbolSmell.Obsolete)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Show, true, VL.Model.PinGroupKind.None, 0)]
        public static _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos4 Create([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // Each call gets a new identity from PatchedObject.NewIdentity, so two created
            // instances never share one.
            var _self = new _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos4(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return _self.__Create__(Node_Context);
        }

        /// <summary>
        /// Uses NodeContext.Default instead of a caller-supplied context, so the result is bound to
        /// the default context.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden | VL.Core.SymbolSmell.Obsolete)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Show, true, VL.Model.PinGroupKind.None, 0)]
        public static _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos4 CreateDefault()
        {
            var _self = new _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos4(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return _self.__CreateDefault__();
        }

        /// <summary>
        /// Does no work besides reading Output, so repeated calls yield the same declaration until
        /// __WITH__ or a factory changes it.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "FYIYwy2DyScNeBaqEY5ldA", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden | VL.Core.SymbolSmell.Obsolete)]
        [return: VL.Core.CompilerServices.PinAttribute("State Output", VL.Model.PinVisibility.Show, true, VL.Model.PinGroupKind.None, 0)]
        public _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos4 Update(
            [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Show, false, VL.Model.PinGroupKind.None, 0)] 
            out global::Stride.Graphics.VertexDeclaration Output_Out
        )
        {
            var context = __GetContext__();
            Output_Out = Output;
            var _self = this;
            return _self;
        }

        /// <summary>Create new instance</summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden | VL.Core.SymbolSmell.Obsolete)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Show, true, VL.Model.PinGroupKind.None, 0)]
        public _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos4 __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // Throws before the call chain can overflow the stack when creation is nested deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            {
                // The declaration comes from _Operations_.CreatePos4 and is stored as Output
                // before the instance is returned.
                _Operations_.CreatePos4( out var pos4);
                var _self = this;
                this.Output = pos4;
                return _self;
            }
        }

        /// <summary>Create new initialized with default values</summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden | VL.Core.SymbolSmell.Obsolete)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Show, true, VL.Model.PinGroupKind.None, 0)]
        public _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos4 __CreateDefault__()
        {
            var initialContext = VL.Core.NodeContext.Default;
            {
                var _self = this;
                // Unlike __Create__, no declaration is built here, so Output holds the type's
                // default until set through __WITH__.
                this.Output =  default;
                return _self;
            }
        }

        public void Dispose()
        {
            var context = __GetContext__();
        }

        /// <summary>
        /// Explicit interface implementation, used when the object is disposed through IDisposable.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            // Makes this object's service registry current only if none is already current, for
            // the duration of the public Dispose call.
            using (var _ = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }

        public Pos4()
        {
        }

        public Pos4(VL.Core.NodeContext context, uint identity)
        : base(context, identity)
        {
        }

        /// <summary>
        /// Copies the base state and the Output reference, which is how __WITH__ derives a changed
        /// copy without touching the original.
        /// </summary>
        public Pos4(Pos4 other)
                : base(other)
        {
                this.Output = other.Output;
        }

        /// <summary>Returns a new instance with the provided values or this instance when nothing changed (immutable pattern)</summary>
        /// <param name="values">The object values to apply</param>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // GetValueOrExisting takes the "Output" entry from the dictionary when present,
            // otherwise keeps the current field, so an empty dictionary passes the unchanged value
            // and __WITH__ returns this.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Output", ref this.Output));
        }

        /// <summary>Set the state</summary>
        internal _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos4 __WITH__(global::Stride.Graphics.VertexDeclaration Output)
        {
            var _this = this;
            // In an immutable context the object must not change in place, so any new value goes
            // into a copy.
            if (__GetContext__().IsImmutable)
            {
                // Compared with the type's default equality comparer; if equal, the same instance
                // is returned and no allocation happens.
                if(System.Collections.Generic.EqualityComparer<global::Stride.Graphics.VertexDeclaration>.Default.Equals(Output,  this.Output))
                {
                   _this = this;
                }
                else
                {
                    // The copy keeps the base state and the old Output, then only Output is
                    // replaced, leaving the original instance as it was.
                    _this = new Pos4(this);
                    _this.Output = Output;
                }
                
            }
            else
            {
                // In a mutable context the field is overwritten and the same instance is returned.
                this.Output = Output;
            }

            return _this;
        }
    }
}
#pragma warning restore 1591
