/*
 * Defines two VL node types that each wrap an InstancingComponent_P child node and give it an
 * IInstancing source. InstancingEntityTransformComponent_P pairs the component with an
 * InstancingEntityTransform_C. InstancingSpreadComponent_P pairs it with an InstancingArray_C that
 * receives a sequence of world matrices. Each type is built either through Create, which runs
 * __Create__ with one sub-context per child, or through CreateDefault, which runs
 * __CreateDefault__; the pin operations then forward to a child node and store whatever child
 * comes back. The pin operations and __WITH__ all store results the same way: a mutable context
 * overwrites the fields and returns the same object, while an immutable context returns a copy
 * only when a child instance changed.
 */
using System.CodeDom.Compiler;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Models
{
    #pragma warning disable 1591

    /// <summary>
    /// Node that obtains an entity-transform instancing object and installs it as the type of an
    /// instancing component. The component is exposed through GetComponent and toggled with
    /// SetEnabled.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "N3k3dKcMHPuWj6tqSbCxp7")]
    [global::VL.Core.Import.NameAttribute("InstancingEntityTransformComponent")]
    public sealed class InstancingEntityTransformComponent_P : VL.Core.PatchedObject<InstancingEntityTransformComponent_P>, global::System.IDisposable
    {
    
        /// <summary>
        /// Holds the instance under construction while CreateDefault runs on this thread, so a
        /// nested CreateDefault of the same type on the same thread is detected. Because it is
        /// thread-static, construction on other threads does not trip the check.
        /// </summary>
        [global::System.ThreadStaticAttribute()]
        static InstancingEntityTransformComponent_P __instanceBeingConstructed__;
        /// <summary>
        /// <para><pin Name="Enabled" DefaultValue="True"/></para>
        /// </summary>
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "HtPj5r57nfVLFe3BkB489u")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public InstancingEntityTransformComponent_P SetEnabled([global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)][global::VL.Core.Import.PinAttribute(Name="Enabled")]bool Enabled_In)
        {
            // Passes the flag to the held component node and keeps whatever node it returns. In an
            // immutable context the returned node is compared with the stored one: if
            // Object.Equals finds them equal, this object is returned unchanged; otherwise a copy
            // carrying the new node is returned and this object keeps the old one. In a mutable
            // context the field is simply overwritten. Callers must therefore continue with the
            // returned instance rather than assume this one was updated.
            var self = (this);
            var enabled = (Enabled_In);
            var componentNode = (__p_OtPvtwA6ufgMSsYPRNvf1m);
            componentNode = (componentNode.SetEnabled(enabled));
            InstancingEntityTransformComponent_P result;
            if (__GetContext__().IsImmutable)
            {
                if (global::System.Object.Equals(componentNode, (__p_OtPvtwA6ufgMSsYPRNvf1m)))
                {
                    result = (self);
                }
                else
                {
                    var copy = new InstancingEntityTransformComponent_P(this);
                    copy.__p_OtPvtwA6ufgMSsYPRNvf1m = componentNode;
                    result = copy;
                }
            }
            else
            {
                __p_OtPvtwA6ufgMSsYPRNvf1m = componentNode;
                result = self;
            }
            return result;
        }
        
        /// <summary>
        /// Builds both children from sub-contexts keyed by this document id and each child's
        /// persistent id. The transform node is created first because its instancing object is what
        /// the component receives through SetType. Fields are assigned only at the end, once both
        /// children exist. EnsureSufficientExecutionStack throws
        /// InsufficientExecutionStackException when the stack is nearly exhausted, which stops
        /// deeply nested construction before an overflow.
        /// </summary>
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public InstancingEntityTransformComponent_P __Create__([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)]global::VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = (Node_Context);
            var transformNode = (__p_RcQ4ZNbvBBwQCnSNePWIMq);
            transformNode = (InstancingEntityTransform_C.Create(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p","RcI6RTyfGXsETrBVxYIQRg")));
            global::Stride.Engine.InstancingEntityTransform outInstancing;
            // GetInstancing returns a node, possibly a new instance, and hands out the transform
            // through the out parameter. The returned node replaces the local so that the later
            // field write keeps it.
            transformNode = (transformNode.GetInstancing(out outInstancing));
            var instancingTransform = (outInstancing);
            // Upcast to the IInstancing interface that SetType accepts.
            global::Stride.Engine.IInstancing instancing = instancingTransform;
            var componentNode = (__p_OtPvtwA6ufgMSsYPRNvf1m);
            componentNode = (InstancingComponent_P.Create(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p","OtXeslG2lozRVxVGUDjp3h")));
            componentNode = (componentNode.SetType(instancing));
            var self = (this);
            __p_RcQ4ZNbvBBwQCnSNePWIMq = transformNode;
            __p_OtPvtwA6ufgMSsYPRNvf1m = componentNode;
            return self;
        }

        /// <summary>
        /// Fills both fields from the children's CreateDefault factories, without a node context.
        /// Unlike __Create__, it sets no instancing type on the component.
        /// </summary>
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public InstancingEntityTransformComponent_P __CreateDefault__()
        {
            var self = (this);
            __p_OtPvtwA6ufgMSsYPRNvf1m = (InstancingComponent_P.CreateDefault());
            __p_RcQ4ZNbvBBwQCnSNePWIMq = (InstancingEntityTransform_C.CreateDefault());
            return self;
        }
    
        #region VL
        /// <summary>
        /// Stamps the incoming context with this class's document and persistent ids, the same pair
        /// as on the class attribute. It then gives the instance a fresh identity from
        /// PatchedObject.NewIdentity and returns whatever __Create__ returns.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "Lnjkt0qgH9FNyk62QF19Tq")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public static InstancingEntityTransformComponent_P Create([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)]global::VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "N3k3dKcMHPuWj6tqSbCxp7");
            var instance = new InstancingEntityTransformComponent_P(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Uses NodeContext.CurrentRoot rather than a caller-supplied context.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public static InstancingEntityTransformComponent_P CreateDefault()
        {
            // A reentry on the same thread while a default instance is being built goes to
            // ReportRecursive with the instance in progress, instead of recursing again.
            if (__instanceBeingConstructed__ != null) return global::VL.AppServices.CompilationHelper.ReportRecursive<InstancingEntityTransformComponent_P>(__instanceBeingConstructed__);
            // The static is assigned before __CreateDefault__ runs, so any CreateDefault of this
            // type reached from inside it sees the guard. The finally clears it whether
            // construction returns or throws.
            try { return (__instanceBeingConstructed__ = new InstancingEntityTransformComponent_P(NodeContext.CurrentRoot.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "N3k3dKcMHPuWj6tqSbCxp7"), PatchedObject.NewIdentity())).__CreateDefault__(); }
            finally { __instanceBeingConstructed__ = null; }
        }
        

        /// <summary>
        /// Child instancing component node. __With__ and __ReadProperty__ key it as "__p_" plus its
        /// persistent id, not by the field name.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "OtXeslG2lozRVxVGUDjp3h", IsManaged=true, IsAutoGenerated=true)]
        public InstancingComponent_P __p_OtPvtwA6ufgMSsYPRNvf1m;
        /// <summary>
        /// Child node that supplies the transform-based instancing object. SetEnabled and
        /// GetComponent leave it untouched.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "RcI6RTyfGXsETrBVxYIQRg", IsManaged=true, IsAutoGenerated=true)]
        public InstancingEntityTransform_C __p_RcQ4ZNbvBBwQCnSNePWIMq;
        /// <summary>
        /// Reads the Stride InstancingComponent from the child node into Component_Out. The child's
        /// GetComponent also returns a node, so the same immutable copy-on-change handling as in
        /// SetEnabled applies. The component is written out even when a copy of this object is
        /// returned.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "BpPA5l8yTyUP4ED9Klh6t0")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public InstancingEntityTransformComponent_P GetComponent([global::VL.Core.Import.PinAttribute(Name="Component")]out global::Stride.Engine.InstancingComponent Component_Out)
        {
            var self = (this);
            var componentNode = (__p_OtPvtwA6ufgMSsYPRNvf1m);
            componentNode = (componentNode.GetComponent(out global::Stride.Engine.InstancingComponent outComponent));
            var component = (outComponent);
            Component_Out = component;
            InstancingEntityTransformComponent_P result;
            if (__GetContext__().IsImmutable)
            {
                if (global::System.Object.Equals(componentNode, (__p_OtPvtwA6ufgMSsYPRNvf1m)))
                {
                    result = (self);
                }
                else
                {
                    var copy = new InstancingEntityTransformComponent_P(this);
                    copy.__p_OtPvtwA6ufgMSsYPRNvf1m = componentNode;
                    result = copy;
                }
            }
            else
            {
                __p_OtPvtwA6ufgMSsYPRNvf1m = componentNode;
                result = self;
            }
            return result;
        }
        #endregion VL
    
        /// <summary>
        /// Releases the component node first and then the transform node, both inside the finally
        /// block.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_OtPvtwA6ufgMSsYPRNvf1m);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_RcQ4ZNbvBBwQCnSNePWIMq);
            }
        }
        
        /// <summary>
        /// Explicit IDisposable entry point: MakeCurrentIfNone makes this object's app host current
        /// when no host is current, and the public Dispose runs before the frame is disposed at the
        /// end of the using block.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
                this.Dispose();
        }
    
        /// <summary>
        /// Leaves both child fields null; a usable instance still needs __Create__ or
        /// __CreateDefault__.
        /// </summary>
        public InstancingEntityTransformComponent_P()
        {
        }
        
        /// <summary>
        /// Used by Create and CreateDefault to attach the node context and identity to the base
        /// object before the child fields are filled.
        /// </summary>
        public InstancingEntityTransformComponent_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copy used by the immutable paths. The base is copied from other, and both child fields
        /// reference the same child objects as other, so the copy and the original share children
        /// until one side's field is replaced.
        /// </summary>
        public InstancingEntityTransformComponent_P(InstancingEntityTransformComponent_P other) : base((PatchedObject)other)
        {
            this.__p_OtPvtwA6ufgMSsYPRNvf1m = other.__p_OtPvtwA6ufgMSsYPRNvf1m;
            this.__p_RcQ4ZNbvBBwQCnSNePWIMq = other.__p_RcQ4ZNbvBBwQCnSNePWIMq;
        }
        
        /// <summary>
        /// Looks up each child in values by its persistent-id key, falling back to the current
        /// field through GetValueOrExisting. Both results then go through __WITH__, so the same
        /// immutable and mutable rules apply. For example, a dictionary holding only the transform
        /// key keeps the current component node and, in an immutable context, yields a copy only if
        /// the supplied transform differs from the stored one.
        /// </summary>
        protected override IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<InstancingComponent_P>(values, "__p_OtXeslG2lozRVxVGUDjp3h", ref __p_OtPvtwA6ufgMSsYPRNvf1m),
                global::VL.AppServices.CompilationHelper.GetValueOrExisting<InstancingEntityTransform_C>(values, "__p_RcI6RTyfGXsETrBVxYIQRg", ref __p_RcQ4ZNbvBBwQCnSNePWIMq));
        }
        
        /// <summary>
        /// Parameters shadow the fields, so the this. prefix separates stored values from incoming
        /// ones. In an immutable context this object is returned only when both incoming children
        /// equal the stored ones. A single difference is enough to create a copy holding both
        /// incoming values.
        /// </summary>
        internal InstancingEntityTransformComponent_P __WITH__(InstancingComponent_P __p_OtPvtwA6ufgMSsYPRNvf1m, InstancingEntityTransform_C __p_RcQ4ZNbvBBwQCnSNePWIMq)
        {
            InstancingEntityTransformComponent_P result;
            if (__GetContext__().IsImmutable)
            {
                if (global::System.Object.Equals(__p_OtPvtwA6ufgMSsYPRNvf1m, this.__p_OtPvtwA6ufgMSsYPRNvf1m) && 
                    global::System.Object.Equals(__p_RcQ4ZNbvBBwQCnSNePWIMq, this.__p_RcQ4ZNbvBBwQCnSNePWIMq))
                    result = this;
                else
                {
                    result = new InstancingEntityTransformComponent_P(this);
                    result.__p_OtPvtwA6ufgMSsYPRNvf1m = __p_OtPvtwA6ufgMSsYPRNvf1m;
                    result.__p_RcQ4ZNbvBBwQCnSNePWIMq = __p_RcQ4ZNbvBBwQCnSNePWIMq;
                }
            }
            else
            {
                this.__p_OtPvtwA6ufgMSsYPRNvf1m = __p_OtPvtwA6ufgMSsYPRNvf1m;
                this.__p_RcQ4ZNbvBBwQCnSNePWIMq = __p_RcQ4ZNbvBBwQCnSNePWIMq;
                result = this;
            }
            return result;
        }
        
        /// <summary>
        /// Maps the persistent-id keys used by __With__ to the child fields; any other key yields
        /// null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch(key)
            {
                case "__p_OtXeslG2lozRVxVGUDjp3h": return __p_OtPvtwA6ufgMSsYPRNvf1m;
                case "__p_RcI6RTyfGXsETrBVxYIQRg": return __p_RcQ4ZNbvBBwQCnSNePWIMq;
            }
            return default;
        }
    }

    /// <summary>
    /// Node that feeds a sequence of world matrices into an instancing array node and installs the
    /// array's instancing object as the type of an instancing component. Unlike
    /// InstancingEntityTransformComponent_P, it sets the type during UpdateWorldMatrices, not
    /// during __Create__.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "PKYHXVDpFItGlU2ultq70x")]
    [global::VL.Core.Import.NameAttribute("InstancingSpreadComponent")]
    public sealed class InstancingSpreadComponent_P : VL.Core.PatchedObject<InstancingSpreadComponent_P>, global::System.IDisposable
    {
    
        /// <summary>
        /// Same per-thread reentry guard for CreateDefault as in the entity-transform class.
        /// </summary>
        [global::System.ThreadStaticAttribute()]
        static InstancingSpreadComponent_P __instanceBeingConstructed__;
        /// <summary>
        /// <para><pin Name="Instance Count" DefaultValue="-1" DefaultValueInternal="-1"/></para>
        /// </summary>
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "RLtuEgD1OCKMRfizDOSJtz")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public InstancingSpreadComponent_P UpdateWorldMatrices([global::VL.Core.Import.PinAttribute(Name="Instance Transformations")]global::System.Collections.Generic.IEnumerable<global::Stride.Core.Mathematics.Matrix> Instance_Transformations_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("-1", false)][global::VL.Core.Import.PinAttribute(Name="Instance Count")]int Instance_Count_In)
        {
            // Forwards the matrices and instance count to the array node. On every call it then
            // reads the array's InstancingUserArray and passes it to the component's SetType. Both
            // children may come back as new instances, so the immutable check requires both to be
            // unchanged before returning this. For example, if only the array node returns a new
            // instance, the first Equals fails and a copy holding the new array node and the
            // unchanged component node is returned.
            var self = (this);
            var transformations = (Instance_Transformations_In);
            var instanceCount = (Instance_Count_In);
            var arrayNode = (__p_Qk9e18awAOGOhivnQXygfE);
            arrayNode = (arrayNode.UpdateWorldMatrices(transformations, instanceCount));
            global::Stride.Engine.InstancingUserArray outInstancing;
            // GetInstancing is called on the node returned by UpdateWorldMatrices, not on the
            // stored field, so the chain stays on the latest instance.
            arrayNode = (arrayNode.GetInstancing(out outInstancing));
            var userArray = (outInstancing);
            global::Stride.Engine.IInstancing instancing = userArray;
            var componentNode = (__p_FRhnIjD8pVgNfXo3n3GGIJ);
            componentNode = (componentNode.SetType(instancing));
            InstancingSpreadComponent_P result;
            if (__GetContext__().IsImmutable)
            {
                if (global::System.Object.Equals(arrayNode, (__p_Qk9e18awAOGOhivnQXygfE)) && global::System.Object.Equals(componentNode, (__p_FRhnIjD8pVgNfXo3n3GGIJ)))
                {
                    result = (self);
                }
                else
                {
                    var copy = new InstancingSpreadComponent_P(this);
                    copy.__p_Qk9e18awAOGOhivnQXygfE = arrayNode;
                    copy.__p_FRhnIjD8pVgNfXo3n3GGIJ = componentNode;
                    result = copy;
                }
            }
            else
            {
                __p_Qk9e18awAOGOhivnQXygfE = arrayNode;
                __p_FRhnIjD8pVgNfXo3n3GGIJ = componentNode;
                result = self;
            }
            return result;
        }
        
        /// <summary>
        /// <para><pin Name="Value" DefaultValue="PostMultiply"/></para>
        /// </summary>
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "DRbILJmO9HTQdiQdedtGGg")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public InstancingSpreadComponent_P SetModelTransformUsage([global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("PostMultiply", false)][global::VL.Core.Import.PinAttribute(Name="Value")]global::Stride.Engine.ModelTransformUsage Value_In)
        {
            // Passes the usage value to the array node only. The component node is untouched, so
            // only the array field is compared or replaced.
            var self = (this);
            var modelTransformUsage = (Value_In);
            var arrayNode = (__p_Qk9e18awAOGOhivnQXygfE);
            arrayNode = (arrayNode.SetModelTransformUsage(modelTransformUsage));
            InstancingSpreadComponent_P result;
            if (__GetContext__().IsImmutable)
            {
                if (global::System.Object.Equals(arrayNode, (__p_Qk9e18awAOGOhivnQXygfE)))
                {
                    result = (self);
                }
                else
                {
                    var copy = new InstancingSpreadComponent_P(this);
                    copy.__p_Qk9e18awAOGOhivnQXygfE = arrayNode;
                    result = copy;
                }
            }
            else
            {
                __p_Qk9e18awAOGOhivnQXygfE = arrayNode;
                result = self;
            }
            return result;
        }
        
        /// <summary>
        /// Writes the Stride component to Component_Out; only the component field can be replaced.
        /// In this class SetType is reached only through UpdateWorldMatrices, so a component read
        /// before the first such call has had no type set by this node.
        /// </summary>
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "JlTobrvo1vEOHJyFQeJ3lR")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public InstancingSpreadComponent_P GetComponent([global::VL.Core.Import.PinAttribute(Name="Component")]out global::Stride.Engine.InstancingComponent Component_Out)
        {
            var self = (this);
            var componentNode = (__p_FRhnIjD8pVgNfXo3n3GGIJ);
            componentNode = (componentNode.GetComponent(out global::Stride.Engine.InstancingComponent outComponent));
            var component = (outComponent);
            Component_Out = component;
            InstancingSpreadComponent_P result;
            if (__GetContext__().IsImmutable)
            {
                if (global::System.Object.Equals(componentNode, (__p_FRhnIjD8pVgNfXo3n3GGIJ)))
                {
                    result = (self);
                }
                else
                {
                    var copy = new InstancingSpreadComponent_P(this);
                    copy.__p_FRhnIjD8pVgNfXo3n3GGIJ = componentNode;
                    result = copy;
                }
            }
            else
            {
                __p_FRhnIjD8pVgNfXo3n3GGIJ = componentNode;
                result = self;
            }
            return result;
        }

        /// <summary>
        /// <para><pin Name="Enabled" DefaultValue="True"/></para>
        /// </summary>
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "TH4gZTxJxDkLkIqWTWZLpp")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public InstancingSpreadComponent_P SetEnabled([global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)][global::VL.Core.Import.PinAttribute(Name="Enabled")]bool Enabled_In)
        {
            // Toggles the component node and stores the result under the same copy-on-change rule;
            // the array node is not involved.
            var self = (this);
            var enabled = (Enabled_In);
            var componentNode = (__p_FRhnIjD8pVgNfXo3n3GGIJ);
            componentNode = (componentNode.SetEnabled(enabled));
            InstancingSpreadComponent_P result;
            if (__GetContext__().IsImmutable)
            {
                if (global::System.Object.Equals(componentNode, (__p_FRhnIjD8pVgNfXo3n3GGIJ)))
                {
                    result = (self);
                }
                else
                {
                    var copy = new InstancingSpreadComponent_P(this);
                    copy.__p_FRhnIjD8pVgNfXo3n3GGIJ = componentNode;
                    result = copy;
                }
            }
            else
            {
                __p_FRhnIjD8pVgNfXo3n3GGIJ = componentNode;
                result = self;
            }
            return result;
        }
        
        /// <summary>
        /// Creates the array node and the component node from their own sub-contexts and stores
        /// both. No SetType call links them here; UpdateWorldMatrices does that later. The stack
        /// check works as in the other class.
        /// </summary>
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public InstancingSpreadComponent_P __Create__([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)]global::VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = (Node_Context);
            var arrayNode = (__p_Qk9e18awAOGOhivnQXygfE);
            arrayNode = (InstancingArray_C.Create(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p","Qk0k19whUWMJubztNDwnuF")));
            var componentNode = (__p_FRhnIjD8pVgNfXo3n3GGIJ);
            componentNode = (InstancingComponent_P.Create(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p","FReuQaK0tRdKwEp7a5HISG")));
            var self = (this);
            __p_Qk9e18awAOGOhivnQXygfE = arrayNode;
            __p_FRhnIjD8pVgNfXo3n3GGIJ = componentNode;
            return self;
        }

        /// <summary>
        /// Default construction of both children without a node context and without linking them.
        /// </summary>
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public InstancingSpreadComponent_P __CreateDefault__()
        {
            var self = (this);
            __p_Qk9e18awAOGOhivnQXygfE = (InstancingArray_C.CreateDefault());
            __p_FRhnIjD8pVgNfXo3n3GGIJ = (InstancingComponent_P.CreateDefault());
            return self;
        }
    
        #region VL
        /// <summary>
        /// Same construction path as the other class's Create, with this class's persistent id
        /// stamped onto the context.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "D8kPDzCv3gdQdG2CDfvFTG")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public static InstancingSpreadComponent_P Create([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)]global::VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "PKYHXVDpFItGlU2ultq70x");
            var instance = new InstancingSpreadComponent_P(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Default factory rooted at NodeContext.CurrentRoot and guarded against same-thread
        /// reentry. The guard is set before __CreateDefault__ and cleared in finally.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        public static InstancingSpreadComponent_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null) return global::VL.AppServices.CompilationHelper.ReportRecursive<InstancingSpreadComponent_P>(__instanceBeingConstructed__);
            try { return (__instanceBeingConstructed__ = new InstancingSpreadComponent_P(NodeContext.CurrentRoot.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "PKYHXVDpFItGlU2ultq70x"), PatchedObject.NewIdentity())).__CreateDefault__(); }
            finally { __instanceBeingConstructed__ = null; }
        }
        

        /// <summary>
        /// Array node that receives the matrices; UpdateWorldMatrices and SetModelTransformUsage
        /// write it.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "Qk0k19whUWMJubztNDwnuF", IsManaged=true, IsAutoGenerated=true)]
        public InstancingArray_C __p_Qk9e18awAOGOhivnQXygfE;
        /// <summary>
        /// Component node whose type is set from the array node; UpdateWorldMatrices, GetComponent
        /// and SetEnabled write it.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "FReuQaK0tRdKwEp7a5HISG", IsManaged=true, IsAutoGenerated=true)]
        public InstancingComponent_P __p_FRhnIjD8pVgNfXo3n3GGIJ;
        #endregion VL
    
        /// <summary>
        /// Releases the component node before the array node, as in the other class.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_FRhnIjD8pVgNfXo3n3GGIJ);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Qk9e18awAOGOhivnQXygfE);
            }
        }
        
        /// <summary>
        /// Same host-scoped explicit dispose as in the entity-transform class.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
                this.Dispose();
        }
    
        /// <summary>
        /// Fields stay null until __Create__ or __CreateDefault__ runs.
        /// </summary>
        public InstancingSpreadComponent_P()
        {
        }
        
        public InstancingSpreadComponent_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Shallow copy for the immutable paths; both instances share the same child node objects.
        /// </summary>
        public InstancingSpreadComponent_P(InstancingSpreadComponent_P other) : base((PatchedObject)other)
        {
            this.__p_Qk9e18awAOGOhivnQXygfE = other.__p_Qk9e18awAOGOhivnQXygfE;
            this.__p_FRhnIjD8pVgNfXo3n3GGIJ = other.__p_FRhnIjD8pVgNfXo3n3GGIJ;
        }
        
        /// <summary>
        /// Looks up each child by its persistent-id key, falls back to the current fields, and then
        /// applies the shared __WITH__ rules.
        /// </summary>
        protected override IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<InstancingArray_C>(values, "__p_Qk0k19whUWMJubztNDwnuF", ref __p_Qk9e18awAOGOhivnQXygfE),
                global::VL.AppServices.CompilationHelper.GetValueOrExisting<InstancingComponent_P>(values, "__p_FReuQaK0tRdKwEp7a5HISG", ref __p_FRhnIjD8pVgNfXo3n3GGIJ));
        }
        
        /// <summary>
        /// In an immutable context it returns this only if both incoming children equal the stored
        /// ones, and otherwise returns a copy. In a mutable context it overwrites both fields.
        /// </summary>
        internal InstancingSpreadComponent_P __WITH__(InstancingArray_C __p_Qk9e18awAOGOhivnQXygfE, InstancingComponent_P __p_FRhnIjD8pVgNfXo3n3GGIJ)
        {
            InstancingSpreadComponent_P result;
            if (__GetContext__().IsImmutable)
            {
                if (global::System.Object.Equals(__p_Qk9e18awAOGOhivnQXygfE, this.__p_Qk9e18awAOGOhivnQXygfE) && 
                    global::System.Object.Equals(__p_FRhnIjD8pVgNfXo3n3GGIJ, this.__p_FRhnIjD8pVgNfXo3n3GGIJ))
                    result = this;
                else
                {
                    result = new InstancingSpreadComponent_P(this);
                    result.__p_Qk9e18awAOGOhivnQXygfE = __p_Qk9e18awAOGOhivnQXygfE;
                    result.__p_FRhnIjD8pVgNfXo3n3GGIJ = __p_FRhnIjD8pVgNfXo3n3GGIJ;
                }
            }
            else
            {
                this.__p_Qk9e18awAOGOhivnQXygfE = __p_Qk9e18awAOGOhivnQXygfE;
                this.__p_FRhnIjD8pVgNfXo3n3GGIJ = __p_FRhnIjD8pVgNfXo3n3GGIJ;
                result = this;
            }
            return result;
        }
        
        /// <summary>
        /// Key-to-field map matching __With__; unknown keys return null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch(key)
            {
                case "__p_Qk0k19whUWMJubztNDwnuF": return __p_Qk9e18awAOGOhivnQXygfE;
                case "__p_FReuQaK0tRdKwEp7a5HISG": return __p_FRhnIjD8pVgNfXo3n3GGIJ;
            }
            return default;
        }
    }
    #pragma warning restore 1591
}
