/*
 * Three node state classes wrap Stride rendering objects for the VL runtime. CustomRenderer_P
 * holds a CustomRenderer<TState>, passes it create and update callbacks on each Update, and
 * exposes it as an ISceneRenderer. RenderView_P owns a Stride RenderView and overwrites its view,
 * projection, combined view-projection and clip planes on each Update. WithViewProjection_P feeds
 * an upstream renderer, together with the RenderView produced by its own RenderView_P, into a
 * WithRenderView node and returns that node's output. Each class follows the same lifecycle:
 * Create builds working state through __Create__, CreateDefault builds placeholder state with null
 * members, Update runs once per call, and Dispose releases members. Under an immutable context, a
 * change yields a copy instead of mutating the object.
 */
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using PinAttribute = VL.Core.Import.PinAttribute;
using SmellAttribute = VL.Core.Import.SmellAttribute;
using NameAttribute = VL.Core.Import.NameAttribute;
using VL.Model;
using Stride.Core.Mathematics;
using System;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using Stride.Core.Serialization;
using Stride.Rendering;
using VL.Stride.Rendering;

namespace _VL_Stride_Rendering_.Stride.Rendering
{
    /// <summary>
    /// Node state holding one CustomRenderer&lt;TState&gt; in Instance. TState must be a reference
    /// type.
    /// </summary>
    [Serializable]
    [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="HTgfHVnOn3SKviUEkRukoD")]
    [Name("CustomRenderer")]
    [Smell(SymbolSmell.Internal)]
    public sealed class CustomRenderer_P<TState> : PatchedObject<CustomRenderer_P<TState>>, IDisposable where TState : class
    {
        /// <summary>
        /// Thread-static guard that is set while CreateDefault builds an instance. Each thread has
        /// its own copy, so construction on another thread never trips it.
        /// </summary>
        [ThreadStaticAttribute]
        static CustomRenderer_P<TState> __instanceBeingConstructed__;
    
        /// <summary>
        /// Set to a new renderer by __Create__ and to null by __CreateDefault__. Update and
        /// Dispose_ both act on it.
        /// </summary>
        [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="E4nvP31nGXnLCbasPMJC6t")]
        public VL.Stride.Rendering.CustomRenderer<TState> Instance;

        /// <summary>
        /// Creates a new instance of the node.
        /// </summary>
        [CreateNewAttribute]
        [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="IGQWoDigCSfP2JnnuNvaLA")]
        [ShowCategoryAttribute(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static CustomRenderer_P<TState> Create([Pin(Name = "Node Context", Visibility = PinVisibility.OnlyInPatch)] NodeContext Node_Context)
        {
            // Stamps the context with this definition's ids before the instance is built, so both
            // the constructor and __Create__ receive the stamped context.
            Node_Context = Node_Context.WithDefinitionId("PwY6LKPeo6iO0yovVrdC7t", 
             "HTgfHVnOn3SKviUEkRukoD");
            // NewIdentity gives the new object a fresh identity. __Create__ then fills in the
            // state and returns this same object.
            var t = new CustomRenderer_P<TState>(Node_Context, NewIdentity());
            return t.__Create__(Node_Context);
        }

        /// <summary>
        /// Creates a new instance of the node.
        /// </summary>
        [CreateDefaultAttribute]
        [ElementAttribute]
        [ShowCategoryAttribute(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static CustomRenderer_P<TState> CreateDefault()
        {
            // If CreateDefault is re-entered on the same thread while an instance is still being
            // built, the half-built instance goes to ReportRecursive instead of starting a
            // construction that would recurse again.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // The guard is assigned before __CreateDefault__ runs, so any nested CreateDefault
                // call during it sees the guard.
                return (__instanceBeingConstructed__ = new CustomRenderer_P<TState>(NodeContext.CurrentRoot.WithDefinitionId("PwY6LKPeo6iO0yovVrdC7t", 
             "HTgfHVnOn3SKviUEkRukoD"), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // The finally clears the guard even when construction throws, so a later call on
                // this thread is not taken for recursion.
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="HypBizBTFElN2EwMv8FMkm")]
        [ShowCategoryAttribute(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public CustomRenderer_P<TState> Update([Pin(Name = "Create")] System.Func<TState> Create_In, [Pin(Name = "Update")] System.Func<TState, global::Stride.Rendering.RenderDrawContext, TState> Update_In, [Pin(Name = "Instance")] out global::Stride.Rendering.Compositing.ISceneRenderer Instance_Out)
        {
            
            // Requires Instance to be non-null, which holds after Create but not after
            // CreateDefault. Both callbacks are passed to the renderer on every call, and the
            // output pin returns that same renderer typed as ISceneRenderer.
            var _Instance = Instance;
            _Instance.Update(Create_In, Update_In);
            global::Stride.Rendering.Compositing.ISceneRenderer __Instance_Out = _Instance;
            
            Instance_Out = __Instance_Out;
            
            var _this = this;
            // In an immutable context this object is left untouched, and a copy holding the new
            // Instance is returned only when the value differs by object.Equals. Otherwise the
            // field is written in place and this is returned, so callers must always keep the
            // returned object.
            if (base.__GetContext__().IsImmutable)
            {
                
                _this = object.Equals(_Instance, Instance) ? _this : new CustomRenderer_P<TState>(this) { Instance = _Instance };
            }
            else
            {
                {
                    Instance = _Instance;
                }
            }
            
            return _this;
        }
        
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public CustomRenderer_P<TState> __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.OnlyInPatch)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // stops deeply nested node creation before it reaches a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            var _Instance = new VL.Stride.Rendering.CustomRenderer<TState>();
            var _this = this;
            Instance = _Instance;
            
            return _this;
        }
        
        [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="MPzICdc69SjPnsZsRkeYmC")]
        [ShowCategoryAttribute(true)]
        [Name("Dispose")]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public CustomRenderer_P<TState> Dispose_()
        {
            
            // Passes Instance to the core library's Dispose operation. The field keeps its
            // reference afterwards, and this is returned.
            _CoreLibBasics_.Primitive.IDisposable._Operations_.Dispose(Instance, out var __instance);
            
            return this;
        }
        
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public CustomRenderer_P<TState> __CreateDefault__()
        {
            var _this = this;
            // Placeholder state: no renderer is allocated here.
            Instance = null;
            
            return _this;
        }
        
        /// <summary>
        /// MakeCurrentIfNone makes this object's app host current when no host is current; the
        /// using block closes that scope once Dispose_ returns.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose_();
            }
        }
        
        /// <summary>
        /// Leaves the base and Instance at their defaults. The other constructors pass a context
        /// and identity, or a source object, to the base.
        /// </summary>
        public CustomRenderer_P()
        {
        }
        
        public CustomRenderer_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Used by the immutable paths. It passes other to the base and carries Instance over, so
        /// the copy refers to the same renderer until Update or __WITH__ replaces it.
        /// </summary>
        public CustomRenderer_P(CustomRenderer_P<TState> other) : base(other)
        {
            Instance = other.Instance;
        }
        
        /// <summary>
        /// Looks up the key "Instance" in values, with the current field passed by ref as the
        /// fallback, then lets __WITH__ choose between mutating and copying.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "Instance", ref Instance));
        }
        
        /// <summary>
        /// Applies the same rule as Update. An immutable context yields a copy only when the value
        /// differs by object.Equals; a mutable context writes the field in place.
        /// </summary>
        internal CustomRenderer_P<TState> __WITH__(VL.Stride.Rendering.CustomRenderer<TState> Instance)
        {
            var _this = this;
            if (base.__GetContext__().IsImmutable)
            {
                
                _this = object.Equals(Instance, this.Instance) ? _this : new CustomRenderer_P<TState>(this) { Instance = Instance };
            }
            else
            {
                {
                    this.Instance = Instance;
                }
            }
            
            return _this;
        }
        
        /// <summary>
        /// Reads a field by its key; any other key returns null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "Instance")
            {
                return Instance;
            }
            
            return null;
        }
    }
}
namespace _VL_Stride_Rendering_.Stride.Rendering
{
    /// <summary>
    /// Node state that wraps an upstream renderer with a RenderView built from explicit view and
    /// projection matrices. It owns a WithRenderView node and a RenderView_P.
    /// </summary>
    [Serializable]
    [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="GwL4TUEglTeCOgI7IjkLox")]
    [Name("WithViewProjection")]
    [Smell(SymbolSmell.Internal)]
    public sealed class WithViewProjection_P : PatchedObject<WithViewProjection_P>, IDisposable
    {
        [ThreadStaticAttribute]
        static WithViewProjection_P __instanceBeingConstructed__;
    
        /// <summary>
        /// Handle to the WithRenderView node, created by id in __Create__. Input 0 takes the
        /// renderer, input 1 takes the RenderView, and output 0 yields the wrapped result.
        /// </summary>
        [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="Ax2ysn8bDnAS5WKME0A5o0", IsManaged = true, IsAutoGenerated = true, NodeName = "WithRenderView", NodeCategory = "Stride.Rendering.Advanced")]
        public IVLNode __p_Ax5otx1vEmFP6CJVR4N3h4;
    
        /// <summary>
        /// Nested RenderView_P whose RenderView is updated on each call and fed to input 1 of the
        /// node.
        /// </summary>
        [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="QaLnIfPHq0GQekTVSNXWS8", IsManaged = true, IsAutoGenerated = true)]
        public RenderView_P __p_QaQbXqXLz3WLhcFLRIWSZ3;

        /// <summary>
        /// Creates a new instance of the node.
        /// </summary>
        [CreateNewAttribute]
        [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="QAm6H1ckQqjLhxWvQ52PE7")]
        [ShowCategoryAttribute(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static WithViewProjection_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.OnlyInPatch)] NodeContext Node_Context)
        {
            // Same creation path as CustomRenderer_P.Create, using this class's definition ids.
            Node_Context = Node_Context.WithDefinitionId("PwY6LKPeo6iO0yovVrdC7t", 
             "GwL4TUEglTeCOgI7IjkLox");
            var t = new WithViewProjection_P(Node_Context, NewIdentity());
            return t.__Create__(Node_Context);
        }

        /// <summary>
        /// Creates a new instance of the node.
        /// </summary>
        [CreateDefaultAttribute]
        [ElementAttribute]
        [ShowCategoryAttribute(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static WithViewProjection_P CreateDefault()
        {
            // Same per-thread recursion guard as in CustomRenderer_P.CreateDefault.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new WithViewProjection_P(NodeContext.CurrentRoot.WithDefinitionId("PwY6LKPeo6iO0yovVrdC7t", 
             "GwL4TUEglTeCOgI7IjkLox"), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="G69kFDRqZ6wQOzimTUhWWh")]
        [ShowCategoryAttribute(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(Name = "State Output", IsState = true)]
        public WithViewProjection_P Update([Pin(Name = "Input")] global::Stride.Rendering.IGraphicsRendererBase Input_In, [Pin(Name = "View")] Matrix View_In, [Pin(Name = "Projection")] Matrix Projection_In, [SerializedDefaultValue("0.05", false)][Pin(Name = "Near Plane")] float Near_Plane_In, [SerializedDefaultValue("100", false)][Pin(Name = "Far Plane")] float Far_Plane_In, [Pin(Name = "Output")] out VL.Stride.Rendering.WithRenderView Output_Out)
        {
            
            // Requires a node handle, which __CreateDefault__ leaves null, so only a Create-built
            // instance can run this. The renderer goes to input 0; the RenderView is then
            // refreshed and written to input 1; output 0 is read only after both inputs of this
            // call have been written.
            var __p_Ax5otx1vEmFP6CJVR4N3h4 = this.__p_Ax5otx1vEmFP6CJVR4N3h4;
            var _i0 = Input_In;
            CompilationHelper.WritePin(__p_Ax5otx1vEmFP6CJVR4N3h4.Inputs[0], ref _i0);
            
            
            var _QaQbXqXLz3WLhcFLRIWSZ3 = __p_QaQbXqXLz3WLhcFLRIWSZ3;
            // Near and far planes take the defaults 0.05 and 100 when those pins are left unset.
            // The returned RenderView_P becomes the stored state.
            var __QaQbXqXLz3WLhcFLRIWSZ3 = _QaQbXqXLz3WLhcFLRIWSZ3.Update(View_In, Projection_In, Near_Plane_In, Far_Plane_In, out global::Stride.Rendering.RenderView _Output);
            var _i1 = _Output;
            CompilationHelper.WritePin(__p_Ax5otx1vEmFP6CJVR4N3h4.Inputs[1], ref _i1);
            
            
            // The node's output is passed straight through as this node's Output pin.
            CompilationHelper.ReadPin(__p_Ax5otx1vEmFP6CJVR4N3h4.Outputs[0], out VL.Stride.Rendering.WithRenderView __Output);
            var __Output_Out = __Output;
            
            Output_Out = __Output_Out;
            
            var _this = this;
            // In an immutable context a copy is made unless both the node handle and the
            // RenderView_P are unchanged by object.Equals. Otherwise both fields are written in
            // place.
            if (base.__GetContext__().IsImmutable)
            {
                
                _this = (object.Equals(__p_Ax5otx1vEmFP6CJVR4N3h4, this.__p_Ax5otx1vEmFP6CJVR4N3h4) && object.Equals(__QaQbXqXLz3WLhcFLRIWSZ3, __p_QaQbXqXLz3WLhcFLRIWSZ3)) ? _this : new WithViewProjection_P(this) { __p_Ax5otx1vEmFP6CJVR4N3h4 = __p_Ax5otx1vEmFP6CJVR4N3h4, __p_QaQbXqXLz3WLhcFLRIWSZ3 = __QaQbXqXLz3WLhcFLRIWSZ3 };
            }
            else
            {
                {
                    this.__p_Ax5otx1vEmFP6CJVR4N3h4 = __p_Ax5otx1vEmFP6CJVR4N3h4;
                    __p_QaQbXqXLz3WLhcFLRIWSZ3 = __QaQbXqXLz3WLhcFLRIWSZ3;
                }
            }
            
            return _this;
        }
        
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public WithViewProjection_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.OnlyInPatch)] NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            var context_ = Node_Context;
            var _Ax5otx1vEmFP6CJVR4N3h4 = __p_Ax5otx1vEmFP6CJVR4N3h4;
            // Each child is created in its own subcontext keyed by its persistent id under this
            // node's context. The node is found by name and category rather than by a direct type
            // reference.
            _Ax5otx1vEmFP6CJVR4N3h4 = CompilationHelper.CreateNodeById(context_.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", 
             "Ax2ysn8bDnAS5WKME0A5o0"), "WithRenderView", "Stride.Rendering.Advanced");
            var _QaQbXqXLz3WLhcFLRIWSZ3 = __p_QaQbXqXLz3WLhcFLRIWSZ3;
            // RenderView_P.Create allocates the RenderView, so the later Update calls have an
            // object to write into.
            _QaQbXqXLz3WLhcFLRIWSZ3 = RenderView_P.Create(context_.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", 
             "QaLnIfPHq0GQekTVSNXWS8"));
            var _this = this;
            __p_Ax5otx1vEmFP6CJVR4N3h4 = _Ax5otx1vEmFP6CJVR4N3h4;
            __p_QaQbXqXLz3WLhcFLRIWSZ3 = _QaQbXqXLz3WLhcFLRIWSZ3;
            
            return _this;
        }
        
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public WithViewProjection_P __CreateDefault__()
        {
            var _this = this;
            // Placeholder state: there is no node, and the default RenderView_P holds a null
            // RenderView.
            __p_Ax5otx1vEmFP6CJVR4N3h4 = null;
            __p_QaQbXqXLz3WLhcFLRIWSZ3 = RenderView_P.CreateDefault();
            
            return _this;
        }
                
        /// <summary>
        /// Disposal sits in the finally block. The RenderView_P goes first and the node second, the
        /// reverse of the order in which __Create__ built them.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__p_QaQbXqXLz3WLhcFLRIWSZ3);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_Ax5otx1vEmFP6CJVR4N3h4);
            }
        }
        
        /// <summary>
        /// Runs Dispose with an app host current, as in CustomRenderer_P.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public WithViewProjection_P()
        {
        }
        
        public WithViewProjection_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Both handles are carried over, so the original and the copy share the same node and
        /// RenderView_P until one of them is replaced.
        /// </summary>
        public WithViewProjection_P(WithViewProjection_P other) : base(other)
        {
            __p_Ax5otx1vEmFP6CJVR4N3h4 = other.__p_Ax5otx1vEmFP6CJVR4N3h4;
            __p_QaQbXqXLz3WLhcFLRIWSZ3 = other.__p_QaQbXqXLz3WLhcFLRIWSZ3;
        }
        
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The keys are the persistent ids prefixed with "__p_", not the field names.
            // __ReadProperty__ uses the same keys, so the two must change together.
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "__p_Ax2ysn8bDnAS5WKME0A5o0", ref __p_Ax5otx1vEmFP6CJVR4N3h4), CompilationHelper.GetValueOrExisting(values, "__p_QaLnIfPHq0GQekTVSNXWS8", ref __p_QaQbXqXLz3WLhcFLRIWSZ3));
        }
        
        /// <summary>
        /// Same copy-or-mutate rule as Update, applied to both handles at once.
        /// </summary>
        internal WithViewProjection_P __WITH__(IVLNode __p_Ax5otx1vEmFP6CJVR4N3h4, RenderView_P __p_QaQbXqXLz3WLhcFLRIWSZ3)
        {
            var _this = this;
            if (base.__GetContext__().IsImmutable)
            {
                
                _this = (object.Equals(__p_Ax5otx1vEmFP6CJVR4N3h4, this.__p_Ax5otx1vEmFP6CJVR4N3h4) && object.Equals(__p_QaQbXqXLz3WLhcFLRIWSZ3, this.__p_QaQbXqXLz3WLhcFLRIWSZ3)) ? _this : new WithViewProjection_P(this) { __p_Ax5otx1vEmFP6CJVR4N3h4 = __p_Ax5otx1vEmFP6CJVR4N3h4, __p_QaQbXqXLz3WLhcFLRIWSZ3 = __p_QaQbXqXLz3WLhcFLRIWSZ3 };
            }
            else
            {
                {
                    this.__p_Ax5otx1vEmFP6CJVR4N3h4 = __p_Ax5otx1vEmFP6CJVR4N3h4;
                    this.__p_QaQbXqXLz3WLhcFLRIWSZ3 = __p_QaQbXqXLz3WLhcFLRIWSZ3;
                }
            }
            
            return _this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // The keys match those used by __With__.
            if (key == "__p_Ax2ysn8bDnAS5WKME0A5o0")
            {
                return __p_Ax5otx1vEmFP6CJVR4N3h4;
            }
            if (key == "__p_QaLnIfPHq0GQekTVSNXWS8")
            {
                return __p_QaQbXqXLz3WLhcFLRIWSZ3;
            }
            
            return null;
        }
    }
}
namespace _VL_Stride_Rendering_.Stride.Rendering
{
    /// <summary>
    /// Node state owning one Stride RenderView that Update overwrites in place.
    /// </summary>
    [Serializable]
    [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="NalvfCkTVBPN12jxpmho9b")]
    [Name("RenderView")]
    [Smell(SymbolSmell.Internal)]
    public sealed class RenderView_P : PatchedObject<RenderView_P>, IDisposable
    {
        [ThreadStaticAttribute]
        static RenderView_P __instanceBeingConstructed__;
    
        /// <summary>
        /// Allocated by __Create__ and null after __CreateDefault__.
        /// </summary>
        [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="GDai6eF4E1TODC1U45oXku")]
        [Name("Render View")]
        public global::Stride.Rendering.RenderView Render_View;

        /// <summary>
        /// Creates a new instance of the node.
        /// </summary>
        [CreateNewAttribute]
        [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="DgV8nmaY2CaMtsliRyZplU")]
        [ShowCategoryAttribute(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static RenderView_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.OnlyInPatch)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("PwY6LKPeo6iO0yovVrdC7t", 
             "NalvfCkTVBPN12jxpmho9b");
            var t = new RenderView_P(Node_Context, NewIdentity());
            return t.__Create__(Node_Context);
        }

        /// <summary>
        /// Creates a new instance of the node.
        /// </summary>
        [CreateDefaultAttribute]
        [ElementAttribute]
        [ShowCategoryAttribute(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static RenderView_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new RenderView_P(NodeContext.CurrentRoot.WithDefinitionId("PwY6LKPeo6iO0yovVrdC7t", 
             "NalvfCkTVBPN12jxpmho9b"), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        [ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="CRlh1Qj5ODtLdy0wKRUYcv")]
        [ShowCategoryAttribute(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(Name = "State Output", IsState = true)]
        public RenderView_P Update([Pin(Name = "View")] Matrix View_In, [Pin(Name = "Projection")] Matrix Projection_In, [SerializedDefaultValue("0.05", false)][Pin(Name = "Near Plane")] float Near_Plane_In, [SerializedDefaultValue("100", false)][Pin(Name = "Far Plane")] float Far_Plane_In, [Pin(Name = "Output")] out global::Stride.Rendering.RenderView Output_Out)
        {
            // Requires a non-null Render_View. Every field is written into the same RenderView
            // object and this is returned, with no immutable branch, so every holder of this
            // RenderView sees the new values, including copies made by the copy constructor.
            var _RenderView = Render_View;
            var _RenderView1 = View_In;
            _RenderView.View = _RenderView1;
            var _RenderView2 = Projection_In;
            _RenderView.Projection = _RenderView2;
            var _RenderView3 = Projection_In;
            // ViewProjection is View multiplied by Projection, in that order. For example, when
            // View is the identity matrix, ViewProjection equals Projection exactly.
            _CoreLibBasics_._3D.Matrix._Operations_.OperatorMultiply(View_In, _RenderView3, out var __RenderView3);
            _RenderView.ViewProjection = __RenderView3;
            var _NearClipPlane = Near_Plane_In;
            // The clip planes are copied as given. No check is made that near is positive or below
            // far.
            _RenderView.NearClipPlane = _NearClipPlane;
            var _FarClipPlane = Far_Plane_In;
            _RenderView.FarClipPlane = _FarClipPlane;
            var __Render_View = _RenderView;
            var __Output = __Render_View;
            Output_Out = __Output;
            
            // Returns this even in an immutable context, because the RenderView was mutated in
            // place.
            return this;
        }
        
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public RenderView_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.OnlyInPatch)] NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // The only place that allocates the RenderView that Update writes into.
            var _Render_View = new global::Stride.Rendering.RenderView();
            var _this = this;
            Render_View = _Render_View;
            
            return _this;
        }
        
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public RenderView_P __CreateDefault__()
        {
            var _this = this;
            Render_View = null;
            
            return _this;
        }
                
        /// <summary>
        /// Nothing is released here; the RenderView is left as it is.
        /// </summary>
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public RenderView_P()
        {
        }
        
        public RenderView_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        public RenderView_P(RenderView_P other) : base(other)
        {
            // Carries the RenderView over, so the copy and the original refer to the same
            // RenderView that Update mutates.
            Render_View = other.Render_View;
        }
        
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Looks up the key "Render_View" in values, with the current field passed by ref as
            // the fallback.
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "Render_View", ref Render_View));
        }
        
        internal RenderView_P __WITH__(global::Stride.Rendering.RenderView Render_View)
        {
            var _this = this;
            if (base.__GetContext__().IsImmutable)
            {
                
                // A copy is made only when the new RenderView differs by object.Equals; otherwise
                // this is returned unchanged.
                _this = object.Equals(Render_View, this.Render_View) ? _this : new RenderView_P(this) { Render_View = Render_View };
            }
            else
            {
                {
                    this.Render_View = Render_View;
                }
            }
            
            return _this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Any key other than "Render_View" returns null.
            if (key == "Render_View")
            {
                return Render_View;
            }
            
            return null;
        }
    }
}
