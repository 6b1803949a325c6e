/*
 * Hands out the Stride graphics device and graphics context as patch nodes, and converts colors
 * into the device's color space. GraphicsDevice and GraphicsContext each hold one Using (Process)
 * node. Creation fetches a provider from the node context and feeds it into that node once. Each
 * later Update only asks the node for its current resource and passes it on. ToDeviceColorSpace
 * owns a GraphicsDevice node, updates it on every call to read the device, and converts its input
 * color with that device's ColorSpace. All three classes need Create or CreateDefault before
 * Update, and in an immutable context they return copies made by the copy constructor instead of
 * changing in place.
 */
using System;
using VL.Lib.Basics.Resources;

namespace _VL_Stride_Graphics_.Stride.Utils
{
    /// <summary>
    /// Patch node that hands out a Stride GraphicsDevice taken from the Using (Process) node in its
    /// single field, so copying, With and disposal all concern that one value.
    /// </summary>
    [VL.Core.CompilerServices.NameAttribute("GraphicsDevice")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(
        TracingId = 349415u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "V0mXf77TurpOVQNzgviejb",
        Name = "GraphicsDevice")]
    public sealed class GraphicsDevice_V0mXf77TurpOVQNzgviejb : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Builds an instance bound to the given node context with a fresh identity from
        /// NewIdentity, then lets __Create__ set up the using node. Call this or CreateDefault
        /// before Update, because Update reads the field that __Create__ fills.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv",
                                                          PersistentId = "GmsB9djL1B6MkBTYKO8ZyC", Name = "Create")]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static GraphicsDevice_V0mXf77TurpOVQNzgviejb Create(
            [VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Optional, false, VL.Model.PinGroupKind.None, 0)]
            VL.Core.NodeContext Node_Context_In)
        {
            var _this =
                new GraphicsDevice_V0mXf77TurpOVQNzgviejb(Node_Context_In, NewIdentity());
            // __Create__ returns the instance it was called on, so the result is _this with its
            // field filled.
            return _this.__Create__(Node_Context_In);
        }

        /// <summary>
        /// Builds an instance on NodeContext.Default and fills the field through the using node's
        /// own CreateDefault. Unlike Create, it looks up no device provider, so the node is never
        /// given one on this path.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static GraphicsDevice_V0mXf77TurpOVQNzgviejb CreateDefault()
        {
            var _this =
                new GraphicsDevice_V0mXf77TurpOVQNzgviejb(VL.Core.NodeContext.Default, NewIdentity());
            return _this.__CreateDefault__();
        }

        /// <summary>
        /// Runs on every call: asks the stored using node for its resource, writes the device to
        /// Output_Out and keeps the node the call returns as the next state. The provider is not
        /// passed again here, so the device comes from whatever __Create__ set up in the using
        /// node.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv",
                                                          PersistentId = "EhVVvaOrQKZOCHcR0ZpC1U", Name = "Update")]
        [return: VL.Core.CompilerServices.PinAttribute("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public GraphicsDevice_V0mXf77TurpOVQNzgviejb Update(
            [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out global::Stride.Graphics.GraphicsDevice Output_Out)
        {
            // The result of this first call is not used; the context is queried again below to
            // read IsImmutable.
            __GetContext__();

            // GetResource yields two things: the node to keep as the next state (its return value)
            // and the device to output (the out variable).
            var usingNode = __p_Bbfv58zUUhvOHxuyclPVuP.GetResource(out var device);

            Output_Out = device;


            var __this__ = this;
            // In an immutable context this instance must not change. If the default equality
            // comparer reports the returned node equal to the stored one, the same instance is
            // returned; otherwise a copy made by the copy constructor receives the new node.
            // Example: stored node A, GetResource returns B, which is not equal to A, so the
            // caller gets a new instance holding B while this one keeps A.
            if (__GetContext__().IsImmutable)
            {
                __this__ = System.Collections.Generic.EqualityComparer<
                               _CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<
                                   global::Stride.Graphics.GraphicsDevice>>.Default.Equals(usingNode,
                        __p_Bbfv58zUUhvOHxuyclPVuP)
                               ? __this__
                               : new
                                     GraphicsDevice_V0mXf77TurpOVQNzgviejb(this)
                                 {
                                     __p_Bbfv58zUUhvOHxuyclPVuP = usingNode
                                 };
            }
            else
            {
                // In a mutable context the field is overwritten in place and this same instance is
                // returned.
                __p_Bbfv58zUUhvOHxuyclPVuP = usingNode;
            }

            return __this__;
        }

        /// <summary>
        /// Second half of Create: resolves the device provider for the node context, creates a
        /// Using (Process) node on its own sub context and feeds the provider into it once through
        /// its Update.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public GraphicsDevice_V0mXf77TurpOVQNzgviejb __Create__(
            [VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Optional, false, VL.Model.PinGroupKind.None, 0)]
            VL.Core.NodeContext Node_Context_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested node creation fails with that exception and does not overflow the
            // stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context_In;
            // The provider is resolved from Node_Context_In, not from the sub context created
            // below, and it is used only inside this method.
            var deviceProvider = VL.Stride.Resources.GetDeviceProvider(Node_Context_In);
            // The sub context's ids and tracing id match the ElementAttribute on the field below,
            // tying the created node to that field.
            var createdUsingNode = _CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<global::Stride.Graphics.GraphicsDevice>
                                                 .Create(
                                                      nodeContext.CreateSubContext(
                                                           "Dky5PMnuvcKN4CxmfNs7Uv", "Bbzi64cWJteYXqyrawOWqZ",
                                                           349422u));
            // enabled is fixed to true, so the provider is always passed in and the
            // not-yet-updated createdUsingNode is replaced before it is stored.
            var enabled = true;
            var usingNode = createdUsingNode;
            if (enabled)
            {
                // The value returned by Update, not createdUsingNode, becomes the field.
                usingNode = createdUsingNode.Update(deviceProvider);
            }
            var __this__ = this;
            // Unlike Update, this writes the field without checking IsImmutable. Create calls it
            // on an instance it has just constructed.
            __p_Bbfv58zUUhvOHxuyclPVuP = usingNode;
            return __this__;
        }

        /// <summary>
        /// Fills the field with the default Using (Process) node, with no provider, and returns
        /// this instance.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public GraphicsDevice_V0mXf77TurpOVQNzgviejb __CreateDefault__()
        {
            var nodeContext = VL.Core.NodeContext.Default;
            var __this__ = this;
            __p_Bbfv58zUUhvOHxuyclPVuP = _CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<
                                                  global::Stride.Graphics.GraphicsDevice>
                                              .CreateDefault();
            return __this__;
        }

        /// <summary>
        /// The only state of this node: the Using (Process) node that yields the device. Update
        /// replaces it with each returned node, and Dispose releases it.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 349422u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv",
                                                          PersistentId = "Bbzi64cWJteYXqyrawOWqZ",
                                                          Name = "Using (Process)", IsManaged = true,
                                                          IsAutoGenerated = true)]
        public _CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<global::Stride.Graphics.GraphicsDevice>
            __p_Bbfv58zUUhvOHxuyclPVuP;

        /// <summary>
        /// Releases the held using node through ShieldedDisposeForManagedFields. The field is not
        /// cleared afterwards, so it still refers to the released node.
        /// </summary>
        public void Dispose()
        {
            __GetContext__();
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Bbfv58zUUhvOHxuyclPVuP);
            }
        }

        /// <summary>
        /// Disposal through the IDisposable interface first makes this node's service registry
        /// current if no registry is current, then runs the public Dispose inside that scope.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var registry = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Parameterless constructor. The field stays at its default value until __Create__ or
        /// __CreateDefault__ fills it.
        /// </summary>
        public GraphicsDevice_V0mXf77TurpOVQNzgviejb()
        {
        }

        /// <summary>
        /// Binds the instance to a node context and identity through the base class. The field is
        /// filled later by __Create__ or __CreateDefault__.
        /// </summary>
        public GraphicsDevice_V0mXf77TurpOVQNzgviejb(VL.Core.NodeContext context, uint identity) : base(context,
            identity)
        {
        }

        /// <summary>
        /// Copy constructor used by Update and __WITH__ in immutable contexts. It copies base state
        /// and the other instance's node value, and the object initializer at those call sites then
        /// overwrites the field with the new node.
        /// </summary>
        public GraphicsDevice_V0mXf77TurpOVQNzgviejb(GraphicsDevice_V0mXf77TurpOVQNzgviejb other)
            : base(other)
        {
            this.__p_Bbfv58zUUhvOHxuyclPVuP = other.__p_Bbfv58zUUhvOHxuyclPVuP;
        }

        /// <summary>
        /// Generic With entry point: passes the values dictionary, a fixed key and the current
        /// field to GetValueOrExisting, then applies the value it returns through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(
            System.Collections.Generic.IReadOnlyDictionary<System.String, object> values)
        {
            return __WITH__
                   (VL.AppServices.CompilationHelper.GetValueOrExisting
                    (values, "__p_Bbzi64cWJteYXqyrawOWqZ",
                     ref this.__p_Bbfv58zUUhvOHxuyclPVuP));
        }

        /// <summary>
        /// Applies a given using node. In an immutable context it returns this instance when the
        /// comparer reports the value equal to the current field, and a copy holding the value
        /// otherwise. In a mutable context it writes the field and returns this. The parameter
        /// shadows the field, so the field is reached through this.
        /// </summary>
        internal GraphicsDevice_V0mXf77TurpOVQNzgviejb __WITH__
            (_CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<global::Stride.Graphics.GraphicsDevice>
                 __p_Bbfv58zUUhvOHxuyclPVuP)
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                __this__ = System.Collections.Generic.EqualityComparer<
                               _CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<
                                   global::Stride.Graphics.GraphicsDevice>>.Default.Equals(
                               __p_Bbfv58zUUhvOHxuyclPVuP, this.__p_Bbfv58zUUhvOHxuyclPVuP)
                               ? __this__
                               : new
                                     GraphicsDevice_V0mXf77TurpOVQNzgviejb(this)
                                 {
                                     __p_Bbfv58zUUhvOHxuyclPVuP = __p_Bbfv58zUUhvOHxuyclPVuP
                                 };
            }
            else
            {
                this.__p_Bbfv58zUUhvOHxuyclPVuP = __p_Bbfv58zUUhvOHxuyclPVuP;
            }

            return __this__;
        }
    }
}

namespace _VL_Stride_Graphics_.Stride.Utils
{
    /// <summary>
    /// Same pattern as the GraphicsDevice node, but for a Stride GraphicsContext obtained from the
    /// graphics context provider.
    /// </summary>
    [VL.Core.CompilerServices.NameAttribute("GraphicsContext")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(
        TracingId = 349576u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "LZGVLOdpi83QS6XklGOZVK",
        Name = "GraphicsContext")]
    public sealed class GraphicsContext_LZGVLOdpi83QS6XklGOZVK : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Builds the instance on the given context with a fresh identity and hands it to
        /// __Create__, which must run before the first Update.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv",
                                                          PersistentId = "KRqfmTz9ogELMNjfAZNDhW", Name = "Create")]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static GraphicsContext_LZGVLOdpi83QS6XklGOZVK Create(
            [VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Optional, false, VL.Model.PinGroupKind.None, 0)]
            VL.Core.NodeContext Node_Context_In)
        {
            var _this =
                new GraphicsContext_LZGVLOdpi83QS6XklGOZVK(Node_Context_In, NewIdentity());
            return _this.__Create__(Node_Context_In);
        }

        /// <summary>
        /// Default path: no graphics context provider is looked up, and the field gets the using
        /// node's default value.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static GraphicsContext_LZGVLOdpi83QS6XklGOZVK CreateDefault()
        {
            var _this =
                new GraphicsContext_LZGVLOdpi83QS6XklGOZVK(VL.Core.NodeContext.Default, NewIdentity());
            return _this.__CreateDefault__();
        }

        /// <summary>
        /// On each call, outputs the graphics context that the stored using node currently yields
        /// and keeps the node that GetResource returns as the next state. The provider is not
        /// passed again here.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv",
                                                          PersistentId = "OHTtxd7UXDEMdc3M6431CF", Name = "Update")]
        [return: VL.Core.CompilerServices.PinAttribute("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public GraphicsContext_LZGVLOdpi83QS6XklGOZVK Update(
            [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out global::Stride.Graphics.GraphicsContext Output_Out)
        {
            __GetContext__();

            // The return value is the next node state, and the out variable is the graphics
            // context sent to Output_Out.
            var usingNode = __p_Dl49sO7pvigQdBMKCSIKzl.GetResource(out var graphicsContext);

            Output_Out = graphicsContext;


            var __this__ = this;
            // Immutable context: the same instance is returned when the comparer finds the
            // returned node equal to the field, otherwise a copy holding the new node.
            if (__GetContext__().IsImmutable)
            {
                __this__ = System.Collections.Generic.EqualityComparer<
                               _CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<
                                   global::Stride.Graphics.GraphicsContext>>.Default.Equals(usingNode,
                        __p_Dl49sO7pvigQdBMKCSIKzl)
                               ? __this__
                               : new
                                     GraphicsContext_LZGVLOdpi83QS6XklGOZVK(this)
                                 {
                                     __p_Dl49sO7pvigQdBMKCSIKzl = usingNode
                                 };
            }
            else
            {
                // Mutable context: the field is updated in place.
                __p_Dl49sO7pvigQdBMKCSIKzl = usingNode;
            }

            return __this__;
        }

        /// <summary>
        /// Resolves the graphics context provider from the node context, creates the using node on
        /// a sub context matching the field's attribute ids and feeds the provider into it once.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public GraphicsContext_LZGVLOdpi83QS6XklGOZVK __Create__(
            [VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Optional, false, VL.Model.PinGroupKind.None, 0)]
            VL.Core.NodeContext Node_Context_In)
        {
            // Guards against stack exhaustion during nested node creation by throwing
            // InsufficientExecutionStackException early.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context_In;
            // Resolved from the incoming node context. Only this creation step uses the provider.
            var graphicsContextProvider = VL.Stride.Resources.GetGraphicsContextProvider(Node_Context_In);
            // The sub context's ids and tracing id match the ElementAttribute on
            // __p_Dl49sO7pvigQdBMKCSIKzl.
            var createdUsingNode = _CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<
                                                  global::Stride.Graphics.GraphicsContext>.Create(
                                                      nodeContext.CreateSubContext(
                                                           "Dky5PMnuvcKN4CxmfNs7Uv", "Dl68dK7urggUhBXFFJVUnm",
                                                           349581u));
            // enabled is always true, so the updated node replaces createdUsingNode before it is
            // stored.
            var enabled = true;
            var usingNode = createdUsingNode;
            if (enabled)
            {
                // The node returned here, after receiving the provider, is what Update later
                // queries.
                usingNode = createdUsingNode.Update(graphicsContextProvider);
            }
            var __this__ = this;
            // Written without the IsImmutable check, as Create calls this on a freshly built
            // instance.
            __p_Dl49sO7pvigQdBMKCSIKzl = usingNode;
            return __this__;
        }

        /// <summary>
        /// Fills the field with the default Using (Process) node without a provider.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public GraphicsContext_LZGVLOdpi83QS6XklGOZVK __CreateDefault__()
        {
            var nodeContext = VL.Core.NodeContext.Default;
            var __this__ = this;
            __p_Dl49sO7pvigQdBMKCSIKzl =
                _CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<
                    global::Stride.Graphics.GraphicsContext>.CreateDefault();
            return __this__;
        }

        /// <summary>
        /// Only state of this node: the using node that yields the graphics context. Update
        /// replaces it and Dispose releases it.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 349581u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv",
                                                          PersistentId = "Dl68dK7urggUhBXFFJVUnm",
                                                          Name = "Using (Process)", IsManaged = true,
                                                          IsAutoGenerated = true)]
        public _CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<global::Stride.Graphics.GraphicsContext>
            __p_Dl49sO7pvigQdBMKCSIKzl;

        /// <summary>
        /// Releases the using node in the finally block. The field keeps its reference afterwards.
        /// </summary>
        public void Dispose()
        {
            __GetContext__();
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Dl49sO7pvigQdBMKCSIKzl);
            }
        }

        /// <summary>
        /// Interface disposal makes this node's service registry current if none is, then calls the
        /// public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var registry = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Leaves the field at its default until one of the creation methods fills it.
        /// </summary>
        public GraphicsContext_LZGVLOdpi83QS6XklGOZVK()
        {
        }

        /// <summary>
        /// Binds context and identity through the base class. The field is filled by __Create__ or
        /// __CreateDefault__.
        /// </summary>
        public GraphicsContext_LZGVLOdpi83QS6XklGOZVK(VL.Core.NodeContext context, uint identity) : base(context,
            identity)
        {
        }

        /// <summary>
        /// Copies base state and the node value. In immutable updates the initializer then puts the
        /// new node in place.
        /// </summary>
        public GraphicsContext_LZGVLOdpi83QS6XklGOZVK(GraphicsContext_LZGVLOdpi83QS6XklGOZVK other)
            : base(other)
        {
            this.__p_Dl49sO7pvigQdBMKCSIKzl = other.__p_Dl49sO7pvigQdBMKCSIKzl;
        }

        /// <summary>
        /// Passes the values dictionary, a fixed key and the current field to GetValueOrExisting,
        /// then applies the result through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(
            System.Collections.Generic.IReadOnlyDictionary<System.String, object> values)
        {
            return __WITH__
                   (VL.AppServices.CompilationHelper.GetValueOrExisting
                    (values, "__p_Dl68dK7urggUhBXFFJVUnm",
                     ref this.__p_Dl49sO7pvigQdBMKCSIKzl));
        }

        /// <summary>
        /// Returns this or a copy holding the given node in an immutable context, depending on the
        /// comparer. In a mutable context it assigns the field. The parameter shadows the field.
        /// </summary>
        internal GraphicsContext_LZGVLOdpi83QS6XklGOZVK __WITH__
            (_CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<global::Stride.Graphics.GraphicsContext>
                 __p_Dl49sO7pvigQdBMKCSIKzl)
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                __this__ = System.Collections.Generic.EqualityComparer<
                               _CoreLibBasics_.System.Resources.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<
                                   global::Stride.Graphics.GraphicsContext>>.Default.Equals(
                               __p_Dl49sO7pvigQdBMKCSIKzl, this.__p_Dl49sO7pvigQdBMKCSIKzl)
                               ? __this__
                               : new
                                     GraphicsContext_LZGVLOdpi83QS6XklGOZVK(this)
                                 {
                                     __p_Dl49sO7pvigQdBMKCSIKzl = __p_Dl49sO7pvigQdBMKCSIKzl
                                 };
            }
            else
            {
                this.__p_Dl49sO7pvigQdBMKCSIKzl = __p_Dl49sO7pvigQdBMKCSIKzl;
            }

            return __this__;
        }
    }
}

namespace _VL_Stride_Graphics_.Stride.Utils
{
    /// <summary>
    /// Node that converts a Color4 into the color space of the current graphics device. It holds a
    /// GraphicsDevice node instead of a using node, so the device arrives through that node's
    /// Update.
    /// </summary>
    [VL.Core.CompilerServices.NameAttribute("ToDeviceColorSpace")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(
        TracingId = 349618u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "SUf2hZhJxjcNpRebjx40WD",
        Name = "ToDeviceColorSpace")]
    public sealed class ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Builds the instance and lets __Create__ create the inner GraphicsDevice node. The Node
        /// Context pin is Hidden here, while the other two nodes mark it Optional.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv",
                                                          PersistentId = "BTxLGV7svcZMGe45D7PNSv", Name = "Create")]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD Create(
            [VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)]
            VL.Core.NodeContext Node_Context)
        {
            var _this =
                new ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD(Node_Context, NewIdentity());
            return _this.__Create__(Node_Context);
        }

        /// <summary>
        /// Builds on NodeContext.Default and uses GraphicsDevice.CreateDefault for the inner node,
        /// so no device provider is looked up on this path.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD CreateDefault()
        {
            var _this =
                new ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD(VL.Core.NodeContext.Default, NewIdentity());
            return _this.__CreateDefault__();
        }

        /// <summary>
        /// Updates the inner device node first, because the color space must come from the device
        /// that node currently yields. Output_Out is then exactly ToColorSpace(Input_In,
        /// device.ColorSpace) from Stride's ColorExtensions, with no other step applied.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv",
                                                          PersistentId = "SHfF9OfV3yGQWYXcraiMu7", Name = "Update")]
        [return: VL.Core.CompilerServices.PinAttribute("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD Update(
            [VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            global::Stride.Core.Mathematics.Color4 Input_In,
            [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out global::Stride.Core.Mathematics.Color4 Output_Out)
        {
            __GetContext__();

            // deviceNode is the state the inner node returns, which is a copy in an immutable
            // context when its using node changed. It becomes the next field value below.
            var deviceNode = __p_OpFbWMMY5kyOje2CagHayh.Update(out var device);
            // A null device from the inner node would throw NullReferenceException here, before
            // Output_Out is assigned.
            var colorSpace = device.ColorSpace;
            var convertedColor =
                global::Stride.Graphics.ColorExtensions.ToColorSpace(Input_In,
                     colorSpace);
            Output_Out = convertedColor;
            var __this__ = this;
            // Same split as GraphicsDevice.Update, keyed on the inner node. Example: in an
            // immutable context the inner node's using node changed, so the inner node returned a
            // copy; deviceNode then differs from the field, and this node is copied too, passing
            // the change outward.
            if (__GetContext__().IsImmutable)
            {
                __this__ = System.Collections.Generic.EqualityComparer<GraphicsDevice_V0mXf77TurpOVQNzgviejb>.Default
                                 .Equals(deviceNode, __p_OpFbWMMY5kyOje2CagHayh)
                               ? __this__
                               : new
                                     ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD(this)
                                 {
                                     __p_OpFbWMMY5kyOje2CagHayh = deviceNode
                                 };
            }
            else
            {
                // Mutable context: the inner node reference is replaced in place.
                __p_OpFbWMMY5kyOje2CagHayh = deviceNode;
            }

            return __this__;
        }

        /// <summary>
        /// Creates the inner GraphicsDevice node through its static Create on a sub context whose
        /// ids match the field's ElementAttribute. That call resolves the device provider and feeds
        /// it into its own using node.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD __Create__(
            [VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)]
            VL.Core.NodeContext Node_Context)
        {
            // This guard runs before the nested GraphicsDevice.Create, which runs the same check
            // again one level deeper.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context;
            var deviceNode = GraphicsDevice_V0mXf77TurpOVQNzgviejb
                              .Create(nodeContext.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv",
                                   "OpSuZSXJ8jwZpt5NwoTfxu", 349622u));
            var __this__ = this;
            __p_OpFbWMMY5kyOje2CagHayh = deviceNode;
            return __this__;
        }

        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD __CreateDefault__()
        {
            var nodeContext = VL.Core.NodeContext.Default;
            var __this__ = this;
            // The inner node comes from GraphicsDevice.CreateDefault, so its using node holds the
            // default value and no provider.
            __p_OpFbWMMY5kyOje2CagHayh = GraphicsDevice_V0mXf77TurpOVQNzgviejb.CreateDefault();
            return __this__;
        }

        /// <summary>
        /// Inner GraphicsDevice node that Update queries for the current device on every call.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 349622u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv",
                                                          PersistentId = "OpSuZSXJ8jwZpt5NwoTfxu",
                                                          Name = "GraphicsDevice", IsManaged = true,
                                                          IsAutoGenerated = true)]
        public GraphicsDevice_V0mXf77TurpOVQNzgviejb __p_OpFbWMMY5kyOje2CagHayh;

        /// <summary>
        /// Hands the inner GraphicsDevice node to ShieldedDisposeForManagedFields for release. The
        /// field is not cleared afterwards.
        /// </summary>
        public void Dispose()
        {
            __GetContext__();
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_OpFbWMMY5kyOje2CagHayh);
            }
        }

        /// <summary>
        /// Interface disposal runs the public Dispose with this node's service registry made
        /// current if none is.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var registry = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Parameterless constructor. The inner node stays unset until __Create__ or
        /// __CreateDefault__ runs.
        /// </summary>
        public ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD()
        {
        }

        /// <summary>
        /// Binds context and identity through the base class. The inner node is created later.
        /// </summary>
        public ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD(VL.Core.NodeContext context, uint identity) : base(context,
            identity)
        {
        }

        /// <summary>
        /// Copies base state and the inner node reference. Immutable updates then replace the field
        /// through the object initializer.
        /// </summary>
        public ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD(ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD other)
            : base(other)
        {
            this.__p_OpFbWMMY5kyOje2CagHayh = other.__p_OpFbWMMY5kyOje2CagHayh;
        }

        /// <summary>
        /// Passes the values dictionary, a fixed key and the current inner node to
        /// GetValueOrExisting and applies the result through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(
            System.Collections.Generic.IReadOnlyDictionary<System.String, object> values)
        {
            return __WITH__
                   (VL.AppServices.CompilationHelper.GetValueOrExisting
                    (values, "__p_OpSuZSXJ8jwZpt5NwoTfxu",
                     ref this.__p_OpFbWMMY5kyOje2CagHayh));
        }

        /// <summary>
        /// Returns this when the comparer finds the given inner node equal to the field, or a copy
        /// holding it, in an immutable context. A mutable context writes the field directly. The
        /// parameter shadows the field.
        /// </summary>
        internal ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD __WITH__
            (GraphicsDevice_V0mXf77TurpOVQNzgviejb __p_OpFbWMMY5kyOje2CagHayh)
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                __this__ = System.Collections.Generic.EqualityComparer<GraphicsDevice_V0mXf77TurpOVQNzgviejb>
                               .Default.Equals(__p_OpFbWMMY5kyOje2CagHayh, this.__p_OpFbWMMY5kyOje2CagHayh)
                               ? __this__
                               : new
                                     ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD(this)
                                 {
                                     __p_OpFbWMMY5kyOje2CagHayh = __p_OpFbWMMY5kyOje2CagHayh
                                 };
            }
            else
            {
                this.__p_OpFbWMMY5kyOje2CagHayh = __p_OpFbWMMY5kyOje2CagHayh;
            }

            return __this__;
        }
    }
}
