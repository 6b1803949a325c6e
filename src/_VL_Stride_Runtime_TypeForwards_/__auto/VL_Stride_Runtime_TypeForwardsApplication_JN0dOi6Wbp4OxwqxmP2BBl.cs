/*
 * Builds a stateless object in two steps. The static Create and CreateDefault methods construct an
 * instance with a fresh identity and then call an instance initializer, which returns that same
 * instance. Update and both Dispose methods only read the context. The explicit IDisposable path
 * first makes the object's service registry current, then calls the public Dispose. With-style
 * copies return this instance unchanged because the class has no fields of its own.
 */
using System;
using VL.Core;

namespace _VL_Stride_Runtime_TypeForwards_.__auto
{
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 340633u, DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "JN0dOi6Wbp4OxwqxmP2BBl", Name = "VL.Stride.Runtime.TypeForwardsApplication")]
    [VL.Core.CompilerServices.NameAttribute("VL.Stride.Runtime.TypeForwardsApplication")]
    [VL.Core.CompilerServices.CategoryAttribute("Stride")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl : VL.Core.PatchedObject, IDisposable
    {


        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "FKGP3PgZ84qNPz6XK3v7Qv", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute(Name = "Output")]
        public static VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl Create([VL.Core.CompilerServices.PinAttribute(Visibility = VL.Model.PinVisibility.Hidden, Name = "Node Context")] VL.Core.NodeContext Node_Context)
        {
            // The constructor binds the caller's context and a new identity, then __Create__ runs
            // the setup; the object it returns is the one just constructed.
            return (new VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl(Node_Context, VL.Core.PatchedObject.NewIdentity())).__Create__(Node_Context);
        }
    
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute(Name = "Output")]
        public static VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl CreateDefault()
        {
            // Uses NodeContext.Default instead of a caller's context, so an instance made here
            // carries the default context.
            return (new VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
        }
    
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "VQELnq4PtCKLaeodj8gidR", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute(Name = "Output")]
        public VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl Update()
        {
            // The context is fetched but its result is not used; callers chaining Update get back
            // the same instance.
            __GetContext__();
            return this;
        }
    
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute(Name = "Output")]
        public VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl __Create__([VL.Core.CompilerServices.PinAttribute(Visibility = VL.Model.PinVisibility.Hidden, Name = "Node Context")] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, so deeply
            // nested creation fails before a hard stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
    
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute(Name = "Output")]
        public VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl __CreateDefault__()
        {
            // The default context is read and discarded; nothing else is set up.
            _ = VL.Core.NodeContext.Default;
            return this;
        }
    
        public void Dispose()
        {
            __GetContext__();
        }
    
        void System.IDisposable.Dispose()
        {
            // MakeCurrentIfNone installs this object's registry only when no registry is already
            // current, and the using block ends that subscription once Dispose returns.
            using (VL.Core.ServiceRegistry.CurrentSubscription subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    
    
        public VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl() : base()
        {
        }
    
        /// <summary>
        /// Both factory methods use this constructor; the identity they pass comes from
        /// PatchedObject.NewIdentity.
        /// </summary>
        public VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
    
        /// <summary>
        /// Only the base class receives the source instance, because this class declares no fields
        /// to copy.
        /// </summary>
        public VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl(VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl other) : base(other)
        {
        }
    
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored; with nothing to change, the current instance is
            // returned.
            return __WITH__();
        }
    
        internal VL_Stride_Runtime_TypeForwardsApplication_JN0dOi6Wbp4OxwqxmP2BBl __WITH__()
        {
            return this;
        }
    }
}
