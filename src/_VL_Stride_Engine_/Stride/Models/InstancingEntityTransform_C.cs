/*
 * Wraps a Stride InstancingEntityTransform in a VL patched object that holds it in one public
 * field. Create stamps a node context with this type's definition ids, constructs the object and
 * lets __Create__ fill the field with a new transform. CreateDefault instead leaves the field null
 * and uses a thread-static slot to detect re-entrant construction. GetInstancing hands out the
 * field and returns the same object, so the state pin passes through. __With__, __WITH__ and
 * __ReadProperty__ give key-based access to the field, and __WITH__ writes into the current
 * instance instead of a copy.
 */
using System;
                    using System.Collections.Generic;
                    using System.Runtime.CompilerServices;
                    using VL.Lib.Collections;
using Stride.Engine;
using Stride.Core.Mathematics;
using System;
using System.Collections.Generic;

namespace _VL_Stride_Engine_.Stride.Models
{
       #pragma warning disable 108
       #pragma warning disable 114

    /// <summary>
    /// InstancingEntityTransform
    /// </summary>
    [global::System.Serializable]
    [global::VL.Core.Import.NameAttribute("InstancingEntityTransform")]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"UFzEbZy7D3GNY8xnLUU17p",PersistentId = @"HjNYtXTfFx3DSCQKhEobLD")]
    public sealed class InstancingEntityTransform_C : 
        global::VL.Core.PatchedObject<InstancingEntityTransform_C>
        , global::System.IDisposable
    {
        /// <summary>
        /// Holds the object that CreateDefault is building on the current thread, so a nested
        /// CreateDefault call on that thread sees it and reports recursion instead of looping.
        /// Because it is per thread, construction on other threads does not trigger the check.
        /// </summary>
        [global::System.ThreadStaticAttribute]
        private static InstancingEntityTransform_C __instanceBeingConstructed__;

        #region Events
        #endregion

        #region Properties
        /// <summary>
        /// Null after __CreateDefault__, a fresh transform after __CreateDefault__'s counterpart
        /// __Create__. The copy constructor and __WITH__ replace it by reference.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"UFzEbZy7D3GNY8xnLUU17p",PersistentId = @"I4j5B6BxlfuNDigXzgKbrZ")]
        public  global::Stride.Engine.InstancingEntityTransform Instancing;

        #endregion

        #region Create
        /// <summary>
        /// Creates a new instance of InstancingEntityTransform
        /// </summary>
        /// <param name="Node_Context"></param>
        /// <returns>A new instance of InstancingEntityTransform</returns>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"UFzEbZy7D3GNY8xnLUU17p",PersistentId = @"BpZR7VgINCxOdwxcQQQe7D")]
        [return:global::VL.Core.Import.PinAttribute(IsState = true)]
        public static InstancingEntityTransform_C Create(
            [global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context
            )
        {
            // The definition ids are attached before construction so the new instance carries
            // them, and the context is marked mutable.
            Node_Context = Node_Context.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p","HjNYtXTfFx3DSCQKhEobLD").WithIsImmutable(false);
            // NewIdentity is called once per Create, so each created object gets its own identity.
            var instance = new InstancingEntityTransform_C(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            // __Create__ returns this, so Create hands back the very object constructed on the
            // line above.
            return instance.__Create__(Node_Context);
        }

        #endregion

        #region Pins
        #endregion
        
        #region Operations

        /// <summary>
        /// Returns the instancing
        /// </summary>
        /// <param name="Instancing"></param>
        /// <returns></returns>
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"UFzEbZy7D3GNY8xnLUU17p",PersistentId = @"OfTMojBw9ZYPKYZzF1cpIU")]
        [return:global::VL.Core.Import.PinAttribute(IsState = true)]
        public InstancingEntityTransform_C GetInstancing(
            [global::VL.Core.Import.PinAttribute(Name = "Instancing")] out global::Stride.Engine.InstancingEntityTransform Instancing_Out)
        {
            var instance = this;
            // The value read here can be null when the object came from CreateDefault.
            var Instancing = instance.Instancing;
            Instancing_Out = Instancing;
            // Returning this rather than a copy keeps the state pin pointing at the same object.
            return this;
        }

#region ComponentBag
        
#endregion
#region Graph Nodes
#endregion
        #endregion

        /// <summary>
        /// Tries to create a new default instance if none has been provided.
        /// </summary>
        /// <param name="Node_Context"></param>
        /// <returns>InstancingEntityTransform_C.</returns>
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
        [return:global::VL.Core.Import.PinAttribute(IsState = true)]
        public InstancingEntityTransform_C __Create__([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
                        // This throws InsufficientExecutionStackException when little stack is
                        // left. Deeply nested creation then fails with that exception rather than
                        // overflowing the stack.
                        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each call allocates a new transform and drops any earlier one held in the field.
            var Instancing = new global::Stride.Engine.InstancingEntityTransform();
             this.Instancing = Instancing;

            return this;
        }

        /// <summary>
        /// Tries to create the default instance.
        /// </summary>
        /// <returns>InstancingEntityTransform_C.</returns>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)28)]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return:global::VL.Core.Import.PinAttribute(IsState = true)]
        public static InstancingEntityTransform_C CreateDefault()
        {
            // A non-null slot means this thread is already inside CreateDefault for this type.
            if (__instanceBeingConstructed__ != null)
                return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                // The slot is assigned inside the expression before __CreateDefault__ runs, so any
                // re-entry during that call is caught. With no context passed in,
                // NodeContext.CurrentRoot is used instead.
                return (__instanceBeingConstructed__ = new InstancingEntityTransform_C(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p","HjNYtXTfFx3DSCQKhEobLD").WithIsImmutable(false), global::VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // The slot is cleared in finally, so even a throwing construction does not make
                // the next call on this thread report false recursion.
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// Tries to create a the default instance using the specified constructor arguments.
        /// </summary>
        /// <returns>InstancingEntityTransform_C.</returns>
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)28)]
        [return:global::VL.Core.Import.PinAttribute(IsState = true)]
        public InstancingEntityTransform_C __CreateDefault__()
        {
            // The default of a class type is null, so a default instance holds no transform until
            // one is assigned.
            this.Instancing = default(global::Stride.Engine.InstancingEntityTransform);

            return this;
        }

        

        #region Disposing
            
            /// <summary>
            /// Releases all resources associated with this object.
            /// </summary>
            public void Dispose()
            {
            }
            
            /// <summary>
            /// Explicit interface disposal makes the app host current only if none is current, runs
            /// the public Dispose inside that scope, and leaves the scope afterwards. The public
            /// Dispose has an empty body, so the wrapped transform is not released here.
            /// </summary>
            void global::System.IDisposable.Dispose()
            {
                using (var appHostFrame = __GetAppHost__().MakeCurrentIfNone())
                {
                    Dispose();
                }
            }
        #endregion

        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InstancingEntityTransform_C"/> class.
        /// </summary>
        public InstancingEntityTransform_C()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstancingEntityTransform_C"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="identity">The identity.</param>
        public InstancingEntityTransform_C(global::VL.Core.NodeContext context, uint identity) : base (context, identity)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InstancingEntityTransform_C" /> class.
        /// </summary>
        /// <param name="other">The other.</param>
        public InstancingEntityTransform_C(InstancingEntityTransform_C other) : base (other)
        {
            // Only the reference is copied, so both objects share one transform.
            Instancing=other.Instancing;
        }

        #endregion

        #region Methods
        
            /// <summary>
            /// Create a copy of this instance with the patch values.
            /// </summary>
            /// <param name="values"></param>
            /// <returns>VLObject.</returns>
            protected override global::VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                // The lookup receives the "Instancing" key and the current field by reference, and
                // its result becomes the argument to __WITH__.
                return __WITH__(
                    global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Instancing", ref Instancing));
            }

            internal InstancingEntityTransform_C __WITH__(global::Stride.Engine.InstancingEntityTransform Instancing)
            {
                // No copy is made, so the caller's object is the one that changes.
                var __instance__ = this;
                
                // The field is overwritten on this instance, so every holder of this reference
                // sees the new transform.
                __instance__.Instancing = Instancing;
                return __instance__;
            }

            /// <summary>
            /// Reads the property specified by its key.
            /// </summary>
            /// <param name="key"></param>
            /// <returns></returns>
            protected override object __ReadProperty__(string key)
            {
                
                // Comparison is an exact, case-sensitive string match, so "instancing" does not
                // match.
                if (key == "Instancing") return 
                    Instancing;
                // Any key other than "Instancing" yields null, as does that key when the field
                // itself is null.
                return null;
            }

            #region Slots
            #endregion
        #endregion

        
    }
    #pragma warning restore 108
    #pragma warning restore 114
}
