/*
 * Holds the state of a node that writes an item into a read-write ShaderFX buffer. That state is a
 * cache manager keyed on a buffer declaration, a value variable of type T and an unsigned index
 * variable, and it stores a SetItemRWBuffer<T>. Create tags the caller's context, and
 * CreateDefault uses the root context with a thread-static guard against re-entry; both start with
 * no cache. __With__ and __WITH__ put in a new cache, copying the instance in an immutable context
 * and assigning in place otherwise. Dispose releases the cache.
 */
#pragma warning disable 109

using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Import;
using VL.Core.Linq;
using VL.Core.Logging;
using VL.Core.Reactive;
using VL.Core.Utils;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using VL.Model;
using VL.Stride;
using VL.Stride.Shaders.ShaderFX;
using Stride.Graphics;
using Stride.Shaders;
using PinAttribute = VL.Core.Import.PinAttribute; using SmellAttribute = VL.Core.Import.SmellAttribute; using NameAttribute = VL.Core.Import.NameAttribute; // both namespaces hold these attributes



namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Buffer
{
    [Serializable]
    [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "JDFFsSFjdYdHECjXIARhK5")]
    [Name("SetItemRWBuffer")]
    [Smell((global::VL.Core.SymbolSmell)8)]
    public sealed class SetItemRWBuffer_P<T> : VL.Core.PatchedObject<SetItemRWBuffer_P<T>>, global::System.IDisposable
    {
        /// <summary>
        /// Non-null only while CreateDefault is running on this thread; each closed type T has its
        /// own slot.
        /// </summary>
        [ThreadStatic]
        private static SetItemRWBuffer_P<T> __instanceBeingConstructed__;
        
        [CreateNew]
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "VtXZiaf4Ox7NWjTNEX9k5D")]
        [ShowCategory(true)]
        [Smell((global::VL.Core.SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public static SetItemRWBuffer_P<T> Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Attaches this node's definition ids to the caller's context before building the
            // instance with a fresh identity.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "JDFFsSFjdYdHECjXIARhK5");
            var instance = new SetItemRWBuffer_P<T>(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell((global::VL.Core.SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public static SetItemRWBuffer_P<T> CreateDefault()
        {
            var localInstance = __instanceBeingConstructed__;
            // A nested CreateDefault on the same thread returns whatever ReportRecursive gives
            // instead of constructing again.
            if (localInstance != null) return global::VL.AppServices.CompilationHelper.ReportRecursive(localInstance);
            try
            {
                var instance = new SetItemRWBuffer_P<T>(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "JDFFsSFjdYdHECjXIARhK5"), NewIdentity());
                return (__instanceBeingConstructed__ = instance).__CreateDefault__();
            }
            finally
            {
                // Reset in finally so an exception during construction leaves no stale guard
                // behind.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [Smell((global::VL.Core.SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public SetItemRWBuffer_P<T> __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Stops with InsufficientExecutionStackException rather than overflowing when creation
            // is nested too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __instance__ = this;
            // The cache starts empty and is filled by whoever later assigns the field.
            __cache_FteA4n2XkMEL0qA0BkLPWv = null;
            return __instance__;
        }
        
        [Smell((global::VL.Core.SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public SetItemRWBuffer_P<T> __CreateDefault__()
        {
            var __instance__ = this;
            __cache_FteA4n2XkMEL0qA0BkLPWv = null;
            return __instance__;
        }
        
        public void Dispose()
        {
            try
            {}
            finally
            {
                // Hands the cache to ShieldedDisposeForManagedFields, since the cache is the only
                // managed state here.
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__cache_FteA4n2XkMEL0qA0BkLPWv);
            }
        }
        
        void global::System.IDisposable.Dispose()
        {
            // If no app host is current, this one is made current for the duration of Dispose and
            // restored when the frame is disposed.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        public SetItemRWBuffer_P() : base() {}
        
        public SetItemRWBuffer_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity) {}
        
        public SetItemRWBuffer_P(SetItemRWBuffer_P<T> other) : base(other)
        {
            // Copies the cache reference, not the manager, so the source and the copy share it.
            this.__cache_FteA4n2XkMEL0qA0BkLPWv = other.__cache_FteA4n2XkMEL0qA0BkLPWv;
        }
        
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // A cache entry in the dictionary replaces the field; without that key the existing
            // value is passed on unchanged.
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_FteA4n2XkMEL0qA0BkLPWv", ref __cache_FteA4n2XkMEL0qA0BkLPWv));
        }
        
        internal SetItemRWBuffer_P<T> __WITH__(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.DeclBuffer, global::VL.Stride.Shaders.ShaderFX.SetVar<T>, global::VL.Stride.Shaders.ShaderFX.SetVar<global::System.UInt32>>, global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetItemRWBuffer<T>>> __cache_FteA4n2XkMEL0qA0BkLPWv)
        {
            var __result__ = this;
            if (__GetContext__().IsImmutable)
            {
                // Reference-equal cache keeps this instance; a different one yields a copy
                // carrying it, leaving the original untouched.
                __result__ = Equals(__cache_FteA4n2XkMEL0qA0BkLPWv, this.__cache_FteA4n2XkMEL0qA0BkLPWv) ? __result__ : new SetItemRWBuffer_P<T>(this) {__cache_FteA4n2XkMEL0qA0BkLPWv = __cache_FteA4n2XkMEL0qA0BkLPWv};
            }
            else
            {
                this.__cache_FteA4n2XkMEL0qA0BkLPWv = __cache_FteA4n2XkMEL0qA0BkLPWv;
            }
            return __result__;
        }
        
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__cache_FteA4n2XkMEL0qA0BkLPWv": return this.__cache_FteA4n2XkMEL0qA0BkLPWv;
                // Keys other than the cache field's name return null.
                default: return null;
            }
        }
        
        /// <summary>
        /// Keyed on (buffer, value, index), storing a SetItemRWBuffer&lt;T&gt;; null after Create
        /// or CreateDefault.
        /// </summary>
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "FteA4n2XkMEL0qA0BkLPWv", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.DeclBuffer, global::VL.Stride.Shaders.ShaderFX.SetVar<T>, global::VL.Stride.Shaders.ShaderFX.SetVar<global::System.UInt32>>, global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetItemRWBuffer<T>>> __cache_FteA4n2XkMEL0qA0BkLPWv;
    }
}
