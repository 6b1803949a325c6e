/*
 * Turns a ShaderFX buffer declaration and an unsigned index variable into a shader variable of
 * type T that reads one buffer item. Create or CreateDefault builds an instance with no cache.
 * Update keeps the last inputs and output in a cache manager and builds a new GetItemBuffer<T>
 * expression only when the inputs differ from the previous call. In an immutable context Update
 * and __WITH__ return a copy carrying the new cache; otherwise they overwrite the field. Dispose
 * releases the cache.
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
using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables;
using PinAttribute = VL.Core.Import.PinAttribute; using SmellAttribute = VL.Core.Import.SmellAttribute; using NameAttribute = VL.Core.Import.NameAttribute; // both namespaces hold these attributes


namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Buffer
{
    [Serializable]
    [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "G2VXZidjo27Tvo6xAxoKYR")]
    [Name("GetItemBuffer")]
    [Smell((global::VL.Core.SymbolSmell)8)]
    public sealed class GetItemBuffer_P<T> : global::VL.Core.PatchedObject<GetItemBuffer_P<T>>, global::System.IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault runs on this thread, so default construction that re-enters
        /// CreateDefault for the same closed type is caught instead of recursing.
        /// </summary>
        [ThreadStatic]
        private static GetItemBuffer_P<T> __instanceBeingConstructed__;
        
        [CreateNew]
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "OMFTIxikMHFMFNwTWZRvQ4")]
        [ShowCategory(true)]
        [Smell((global::VL.Core.SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public static GetItemBuffer_P<T> Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Stamps the caller's context with this node's definition ids before the instance gets
            // a fresh identity, then __Create__ finishes initialization.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "G2VXZidjo27Tvo6xAxoKYR");
            var instance = new GetItemBuffer_P<T>(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell((global::VL.Core.SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public static GetItemBuffer_P<T> CreateDefault()
        {
            var localInstance = __instanceBeingConstructed__;
            // On re-entry during default construction, ReportRecursive supplies the return value
            // and no second instance is built.
            if (localInstance != null) return global::VL.AppServices.CompilationHelper.ReportRecursive(localInstance);
            try
            {
                var instance = new GetItemBuffer_P<T>(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "G2VXZidjo27Tvo6xAxoKYR"), NewIdentity());
                // The guard is assigned before __CreateDefault__ runs, so a nested CreateDefault
                // call on this thread sees it.
                return (__instanceBeingConstructed__ = instance).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so a throwing construction does not leave the guard set and
                // make the next CreateDefault on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "FEVXHysD1wyLTK3tcXlZhJ")]
        [ShowCategory(true)]
        [Smell((global::VL.Core.SymbolSmell)10)]
        [return: Pin(Name = "State Output", IsState = true)]
        public GetItemBuffer_P<T> Update([Pin(Name = "Buffer")] global::VL.Stride.Shaders.ShaderFX.DeclBuffer Buffer_In, [Pin(Name = "Index")] global::VL.Stride.Shaders.ShaderFX.SetVar<global::System.UInt32> Index_In, [Pin(Name = "Output")] out global::VL.Stride.Shaders.ShaderFX.SetVar<T> Output_Out)
        {
            var __context__ = __GetContext__();
            var __expression_cache__ = __cache_GaYXLdUtFThMviRWuxqQRe;
            // With no cache yet, a fresh manager is created, seeded with an output tuple holding a
            // null variable.
            if (__expression_cache__ == null)
                __expression_cache__ = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.DeclBuffer, global::VL.Stride.Shaders.ShaderFX.SetVar<global::System.UInt32>>, global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>>(global::System.ValueTuple.Create<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>(null));
            var __inputs__ = new global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.DeclBuffer, global::VL.Stride.Shaders.ShaderFX.SetVar<global::System.UInt32>>(Buffer_In, Index_In);
            var _outputs = __expression_cache__.Outputs;
            // The expression is rebuilt only when the buffer or index differs from what the cache
            // last saw. For example, two calls with the same buffer and index variable both return
            // the SetVar<T> stored by the first.
            if (__expression_cache__.InputsChanged(__inputs__))
            {
                // Reads the value carried by the index variable, with 0u given as the default, and
                // that value becomes the index of the buffer read.
                global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.GetVarValue<global::System.UInt32>(Index_In, 0u, out var __Index_In__GetVarValue_out0);
                var __item__ = new global::VL.Stride.Shaders.ShaderFX.GetItemBuffer<T>(Buffer_In, __Index_In__GetVarValue_out0, false, false);
                // Declares a variable named by the static slot string and assigns the buffer read
                // to it. The resulting SetVar<T> is the Output pin.
                global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.DeclAndSetVar<global::VL.Stride.Shaders.ShaderFX.GetItemBuffer<T>, T>(__slot_LJpRFPjMCa8OZijOVK2Aim, __item__, out var __Output_Out__DeclAndSetVar_out0);
                _outputs = global::System.ValueTuple.Create(__Output_Out__DeclAndSetVar_out0);
                
                // The manager returned here is kept, so these inputs and outputs become the
                // baseline for the next comparison.
                __expression_cache__ = __expression_cache__.Update(__inputs__, __context__.IsImmutable, false, null, _outputs);
            }
            else __expression_cache__.Update(__inputs__, __context__.IsImmutable, false);
            var __Output_Out_ = _outputs.Item1;
            Output_Out = __Output_Out_;
            
            var __result__ = this;
            // An immutable context must not mutate this instance. A copy is returned only when the
            // cache reference changed; otherwise this same instance is returned.
            if (__GetContext__().IsImmutable)
            {
                __result__ = Equals(__expression_cache__, __cache_GaYXLdUtFThMviRWuxqQRe) ? __result__ : new GetItemBuffer_P<T>(this) {__cache_GaYXLdUtFThMviRWuxqQRe = __expression_cache__};
            }
            else __cache_GaYXLdUtFThMviRWuxqQRe = __expression_cache__;
            return __result__;
        }
        
        [Smell((global::VL.Core.SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public GetItemBuffer_P<T> __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // stopping deeply nested creation before a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __instance__ = this;
            __cache_GaYXLdUtFThMviRWuxqQRe = null;
            return __instance__;
        }
        
        [Smell((global::VL.Core.SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public GetItemBuffer_P<T> __CreateDefault__()
        {
            var __instance__ = this;
            __cache_GaYXLdUtFThMviRWuxqQRe = null;
            return __instance__;
        }
        
        public void Dispose()
        {
            try
            {}
            finally
            {
                // Releases the cache, the only managed field this node holds.
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__cache_GaYXLdUtFThMviRWuxqQRe);
            }
        }
        
        void global::System.IDisposable.Dispose()
        {
            // Makes the app host current during disposal when none is, so disposal called from
            // outside a running app still has one.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        public GetItemBuffer_P() : base() {}
        
        public GetItemBuffer_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity) {}
        
        /// <summary>
        /// The copy shares the source's cache manager reference until Update or __WITH__ assigns it
        /// a new one.
        /// </summary>
        public GetItemBuffer_P(GetItemBuffer_P<T> other) : base(other)
        {
            this.__cache_GaYXLdUtFThMviRWuxqQRe = other.__cache_GaYXLdUtFThMviRWuxqQRe;
        }
        
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Uses the dictionary's cache entry when its key is present, otherwise keeps the
            // current field, and applies the result through __WITH__.
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_GaYXLdUtFThMviRWuxqQRe", ref __cache_GaYXLdUtFThMviRWuxqQRe));
        }
        
        internal GetItemBuffer_P<T> __WITH__(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.DeclBuffer, global::VL.Stride.Shaders.ShaderFX.SetVar<global::System.UInt32>>, global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>> __cache_GaYXLdUtFThMviRWuxqQRe)
        {
            var __result__ = this;
            if (__GetContext__().IsImmutable)
            {
                __result__ = Equals(__cache_GaYXLdUtFThMviRWuxqQRe, this.__cache_GaYXLdUtFThMviRWuxqQRe) ? __result__ : new GetItemBuffer_P<T>(this) {__cache_GaYXLdUtFThMviRWuxqQRe = __cache_GaYXLdUtFThMviRWuxqQRe};
            }
            else
            {
                this.__cache_GaYXLdUtFThMviRWuxqQRe = __cache_GaYXLdUtFThMviRWuxqQRe;
            }
            return __result__;
        }
        
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__cache_GaYXLdUtFThMviRWuxqQRe": return this.__cache_GaYXLdUtFThMviRWuxqQRe;
                default: return null;
            }
        }
        
        /// <summary>
        /// Variable name passed to DeclAndSetVar in Update. As a static field it is shared by every
        /// instance of the same closed type.
        /// </summary>
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "LJpRFPjMCa8OZijOVK2Aim", IsAutoGenerated = true)]
        public static string __slot_LJpRFPjMCa8OZijOVK2Aim = "BufferItem";
        
        /// <summary>
        /// Holds the last (buffer, index) inputs and the output variable built from them; null
        /// right after creation.
        /// </summary>
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "GaYXLdUtFThMviRWuxqQRe", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.DeclBuffer, global::VL.Stride.Shaders.ShaderFX.SetVar<global::System.UInt32>>, global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>> __cache_GaYXLdUtFThMviRWuxqQRe;
    }
}
