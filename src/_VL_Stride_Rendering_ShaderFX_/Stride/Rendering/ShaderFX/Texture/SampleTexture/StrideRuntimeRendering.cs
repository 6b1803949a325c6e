/*
 * Builds ShaderFX graph nodes: one samples a texture at a caller-chosen level of detail, and one
 * holds the state of a Frac node. SampleLevelTexture_P.Update takes a texture, sampler, texture
 * coordinate and LOD. A null sampler or coordinate is replaced through the _Operations_ helpers.
 * The inputs are then wrapped in a SampleTexture<T> compute value and declared as a shader
 * variable. The resulting SetVar<T> is kept in a CacheManager field keyed on those four inputs,
 * and Create or CreateDefault reset that field to null. In an immutable node context, a changed
 * cache is stored in a copied instance instead of this one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;
using Stride.Rendering.Materials;
using VL.AppServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;
using VL.Stride.Shaders.ShaderFX;
using PinAttribute = VL.Core.Import.PinAttribute; using SmellAttribute = VL.Core.Import.SmellAttribute; using NameAttribute = VL.Core.Import.NameAttribute; // both namespaces hold these attributes

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Texture.SampleTexture
{
    /// <summary>
    /// Null-substitution helpers used by SampleLevelTexture_P.Update, each pairing an input with a
    /// lazily built shared default.
    /// </summary>
    public static class _Operations_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [ShowCategory(false)]
        public static void DefaultSamplerIfNull([Pin(Name = "Input")] DeclSampler Input, [Pin(Name = "Output")] out DeclSampler Output)
        {
            // The host is captured now so the delegates below can make it current again through
            // MakeCurrentIfNone when they run later.
            var appHost = AppHost.Current;
            Func<DeclSampler> fallback = () =>
            {
                using (appHost.MakeCurrentIfNone())
                {
                    Func<DeclSampler> factory = () =>
                    {
                        using (appHost.MakeCurrentIfNone())
                        {
                            // The cast selects the string-taking constructor, giving a sampler
                            // declaration with a null name.
                            return new DeclSampler((string)null);
                        }
                    };
                    // The factory is handed to SingleInstance rather than called here, and the
                    // instance it reports becomes the default sampler.
                    _VL_CoreLib_Experimental_.Primitive._Operations_.SingleInstance<DeclSampler>(false, factory, default(SingleInstanceBehaviorOnStop), out var instance);
                    return instance;
                }
            };
            // AvoidNull receives the fallback as a delegate, not a value, so the default is built
            // only when that delegate is invoked.
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Core.Utils._Operations_.AvoidNull<DeclSampler>(Input, fallback, out var result);
            Output = result;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [ShowCategory(false)]
        public static void DefaultTextCoordIfNull([Pin(Name = "Input")] SetVar<Vector2> Input, [Pin(Name = "Output")] out SetVar<Vector2> Output)
        {
            var appHost = AppHost.Current;
            Func<SetVar<Vector2>> fallback = () =>
            {
                using (appHost.MakeCurrentIfNone())
                {
                    Func<SetVar<Vector2>> factory = () =>
                    {
                        using (appHost.MakeCurrentIfNone())
                        {
                            // The default coordinate is the first texture-coordinate semantic
                            // (Texcoord0), exposed as a Vector2 shader variable named
                            // "SemanticValue".
                            var semantic = ShaderFXUtils.GetTexCoordSemantic(TextureCoordinate.Texcoord0);
                            Variables._Operations_.Semantic<Vector2>(semantic, "SemanticValue", out var semanticValue);
                            return semanticValue;
                        }
                    };
                    _VL_CoreLib_Experimental_.Primitive._Operations_.SingleInstance<SetVar<Vector2>>(false, factory, default(SingleInstanceBehaviorOnStop), out var instance);
                    return instance;
                }
            };
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Core.Utils._Operations_.AvoidNull<SetVar<Vector2>>(Input, fallback, out var result);
            Output = result;
        }
    }
}

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Texture
{
    #region SampleLevelTexture
    /// <summary>
    /// Provides a Texture Sample with the level of detail set by the user
    /// </summary>
    [Serializable]
    [Name("SampleLevelTexture")]
    public sealed class SampleLevelTexture_P<T> : PatchedObject<SampleLevelTexture_P<T>>, IDisposable
    {
        /// <summary>
        /// Passed unchanged as the destination-slot argument of every SampleTexture&lt;T&gt; built
        /// by Update.
        /// </summary>
        public static bool __slot_PE0gJgimZHJNweafcltii4 = true;
        /// <summary>
        /// Name given to the shader variable that Update declares for the sample result.
        /// </summary>
        public static string __slot_EsC01k8qweWM3IamTFoifw = "TextureValue";
        /// <summary>
        /// Read once when the type initializes, so every instance and every rebuild uses this same
        /// sample mode.
        /// </summary>
        [Name("Sample Mode")]
        public static SampleMode __v_IqnLTBzA0hvON2JvRD3iid = CompilationHelper.Deserialize<SampleMode>("Sampler", false, "IeOwK5mcmYGQCVIub1SUlp", "IqnLTBzA0hvON2JvRD3iid");
        /// <summary>
        /// Keyed on (texture, sampler, coordinate, LOD) with a single SetVar&lt;T&gt; output; null
        /// until the first Update, and reset to null by __Create__ and __CreateDefault__.
        /// </summary>
        public CacheManager<ValueTuple<DeclTexture, DeclSampler, SetVar<Vector2>, SetVar<float>>, ValueTuple<SetVar<T>>> __cache_Ekwg1SWa7X8MzPHq0Wt0j5;

        [ShowCategory(true)]
        [return: Pin(Name = "State Output", IsState = true)]
        public SampleLevelTexture_P<T> Update([Pin(Name = "Texture")] DeclTexture Texture_In, [Pin(Name = "Sampler")] DeclSampler Sampler_In, [Pin(Name = "Tex Coord")] SetVar<Vector2> Tex_Coord_In, [Pin(Name = "LOD")] SetVar<float> LOD_In, [Pin(Name = "Output")] out SetVar<T> Output_Out)
        {
            {
                // The context's IsImmutable flag decides how the cache is updated and whether a
                // copy is returned.
                var context = __GetContext__();
                var texture = Texture_In;
                var sampler = Sampler_In;
                var texCoord = Tex_Coord_In;
                var lod = LOD_In;

                var forceUpdate = 0;
                SetVar<T> cachedOutput;
                var disposeOutputs = false;

                var cache = __cache_Ekwg1SWa7X8MzPHq0Wt0j5;
                { // Code
                    // The cache is made on first use, seeded with a null output until a result is
                    // built.
                    if (cache == null)
                        cache = new CacheManager<ValueTuple<DeclTexture, DeclSampler, SetVar<Vector2>, SetVar<float>>, ValueTuple<SetVar<T>>>(ValueTuple.Create<SetVar<T>>(null));
                    // This tuple is what InputsChanged compares with the inputs stored by the
                    // previous Update.
                    var inputs = (texture, sampler, texCoord, lod);
                    var outputs = cache.Outputs;

                    // The cache is rebuilt only when one of the four inputs changes; otherwise the
                    // previously built shader variable is handed out again. forceUpdate is always 0 here, so
                    // the input comparison alone decides.
                    if (forceUpdate != 0 || cache.InputsChanged(inputs))
                    {
                        if (disposeOutputs)
                            cache.DisposeOutputs();

                        var destSlot = __slot_PE0gJgimZHJNweafcltii4;
                        var varnameSlot = __slot_EsC01k8qweWM3IamTFoifw;

                        // Defaults are applied after the change check, so a null sampler stays
                        // null in the cache key and only the built sample uses the shared default.
                        SampleTexture._Operations_.DefaultSamplerIfNull(sampler, out var samplerOrDefault);

                        SampleTexture._Operations_.DefaultTextCoordIfNull(texCoord, out var texCoordOrDefault);

                        var useLocal = true;
                        // The coordinate variable is read through a GetVar with useLocal set,
                        // making it the coordinate expression of the sample.
                        IComputeValue<Vector2> Texture_Coordinates_Value = new GetVar<Vector2>(texCoordOrDefault, useLocal);
                        var lodDefault = 0f;

                        // 0f is given to GetVarValue as the fallback LOD value.
                        Variables._Operations_.GetVarValue<float>(lod, lodDefault, out var lodValue);

                        var TextureComputeValue = false;
                        var sampleModeValue = __v_IqnLTBzA0hvON2JvRD3iid;
                        // The constructor arguments are the texture, the resolved sampler, the
                        // coordinate, the LOD, a false compute-value flag, the destination slot
                        // and the static sample mode.
                        var Texture_Value = new SampleTexture<T>(texture, samplerOrDefault, Texture_Coordinates_Value, lodValue, TextureComputeValue, destSlot, sampleModeValue);

                        // The sample is declared as a variable named by varnameSlot, and the
                        // returned SetVar<T> becomes the node output.
                        Variables._Operations_.DeclAndSetVar<SampleTexture<T>, T>(varnameSlot, Texture_Value, out var sampleVar);

                        outputs = ValueTuple.Create(sampleVar);
                        // Update's return value is kept because, in an immutable context, it may
                        // be a different cache object than the one passed in.
                        cache = cache.Update(inputs, context.IsImmutable, disposeOutputs, null, outputs);
                    }
                    else
                    {
                        // With unchanged inputs, the cache is still told about this call, but its
                        // return value is not kept.
                        cache.Update(inputs, context.IsImmutable, disposeOutputs);
                    }
                    // outputs is either the freshly built tuple or the one read from the cache
                    // before the check.
                    cachedOutput = outputs.Item1;
                }

                Output_Out = cachedOutput;

                var originalInstance = this;

                // In an immutable context, a changed cache makes Update return a copy holding the
                // new cache while this instance stays as it was. For example, the first call on a
                // fresh immutable instance creates a cache, so a copy is returned.
                if (__GetContext__().IsImmutable)
                {
                    var instance = !object.Equals(cache, __cache_Ekwg1SWa7X8MzPHq0Wt0j5) ? new SampleLevelTexture_P<T>(this) { __cache_Ekwg1SWa7X8MzPHq0Wt0j5 = cache } : originalInstance;
                    return instance;
                }
                else
                {
                    // In a mutable context, the cache is stored in place and the same instance is
                    // returned.
                    __cache_Ekwg1SWa7X8MzPHq0Wt0j5 = cache;
                    return originalInstance;
                }
            }
        }

        [return: Pin(IsState = true)]
        public SampleLevelTexture_P<T> __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // stopping deeply nested node creation early.
            RuntimeHelpers.EnsureSufficientExecutionStack();

            var instance = this;
            { // Code
                __cache_Ekwg1SWa7X8MzPHq0Wt0j5 = null;
            }

            return instance;
        }

        [return: Pin(IsState = true)]
        public SampleLevelTexture_P<T> __CreateDefault__()
        {
            var instance = this;
            { // Code
                __cache_Ekwg1SWa7X8MzPHq0Wt0j5 = null;
            }

            return instance;
        }

        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // The cache is disposed in finally, so it is reached even if the try body throws.
                CompilationHelper.ShieldedDisposeForManagedFields(__cache_Ekwg1SWa7X8MzPHq0Wt0j5);
            }
        }
        void IDisposable.Dispose()
        {
            // The node's app host is made current for the duration of disposal.
            using (__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        [CreateNew]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static SampleLevelTexture_P<T> Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // The context is tagged with this node's definition ids before the instance is
            // constructed.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "V41bOzEbklIHsmbSji9iJO");
            var instance = new SampleLevelTexture_P<T>(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [ThreadStatic()]
        static SampleLevelTexture_P<T> __instanceBeingConstructed__;

        [CreateDefault]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static SampleLevelTexture_P<T> CreateDefault()
        {
            // A thread-static guard against re-entering CreateDefault on the same thread during
            // construction: the in-progress instance is passed to ReportRecursive instead of being
            // built again.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);

            try
            {
                return (__instanceBeingConstructed__ = new SampleLevelTexture_P<T>(NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "V41bOzEbklIHsmbSji9iJO"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so a failed construction does not leave the guard set for
                // the next call.
                __instanceBeingConstructed__ = null;
            }
        }

        public SampleLevelTexture_P() : base() { }
        public SampleLevelTexture_P(NodeContext context, uint identity) : base(context, identity) { }
        /// <summary>
        /// The copy shares the same cache reference; it does not clone the cache.
        /// </summary>
        public SampleLevelTexture_P(SampleLevelTexture_P<T> other) : base(other)
        {
            this.__cache_Ekwg1SWa7X8MzPHq0Wt0j5 = other.__cache_Ekwg1SWa7X8MzPHq0Wt0j5;
        }
        /// <summary>
        /// The cache value is taken from the dictionary when present, otherwise the current one,
        /// then applied with the same immutable/mutable rule as Update.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(CompilationHelper.GetValueOrExisting(values, "__cache_Ekwg1SWa7X8MzPHq0Wt0j5", ref __cache_Ekwg1SWa7X8MzPHq0Wt0j5));
        internal SampleLevelTexture_P<T> __WITH__(CacheManager<ValueTuple<DeclTexture, DeclSampler, SetVar<Vector2>, SetVar<float>>, ValueTuple<SetVar<T>>> __cache_Ekwg1SWa7X8MzPHq0Wt0j5)
        {
            var originalInstance = this;

            if (__GetContext__().IsImmutable)
            {
                // A copy is made only when the given cache differs from the current one; otherwise
                // this instance is returned unchanged.
                var instance = !object.Equals(__cache_Ekwg1SWa7X8MzPHq0Wt0j5, this.__cache_Ekwg1SWa7X8MzPHq0Wt0j5) ? new SampleLevelTexture_P<T>(this) { __cache_Ekwg1SWa7X8MzPHq0Wt0j5 = __cache_Ekwg1SWa7X8MzPHq0Wt0j5 } : originalInstance;
                return instance;
            }
            else
            {
                this.__cache_Ekwg1SWa7X8MzPHq0Wt0j5 = __cache_Ekwg1SWa7X8MzPHq0Wt0j5;
                return originalInstance;
            }
        }

        /// <summary>
        /// The cache is the only readable property; any other key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__cache_Ekwg1SWa7X8MzPHq0Wt0j5":
                    return this.__cache_Ekwg1SWa7X8MzPHq0Wt0j5;
            }

            return null;
        }
    }

    #endregion
}

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations
{
    #region Frac
    [Serializable]
    [Name("Frac")]
    public sealed partial class Frac_P<T> : PatchedObject<Frac_P<T>>, IDisposable
    {
        /// <summary>
        /// Slot value "Frac", kept as static state beside the cache.
        /// </summary>
        public static string __slot_Gg7y6CeAFtnQNURLfgCTwP = "Frac";
        /// <summary>
        /// Keyed on the single SetVar&lt;T&gt; input with a single SetVar&lt;T&gt; output; reset to
        /// null by both creation paths.
        /// </summary>
        public CacheManager<ValueTuple<SetVar<T>>, ValueTuple<SetVar<T>>> __cache_JGMVSBBxoRdQMzCNgWnjDw;

        [return: Pin(IsState = true)]
        public Frac_P<T> __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();

            var instance = this;
            { // Code
                __cache_JGMVSBBxoRdQMzCNgWnjDw = null;
            }

            return instance;
        }

        [return: Pin(IsState = true)]
        public Frac_P<T> __CreateDefault__()
        {
            var instance = this;
            { // Code
                __cache_JGMVSBBxoRdQMzCNgWnjDw = null;
            }

            return instance;
        }

        public void Dispose()
        {
            try
            {
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__cache_JGMVSBBxoRdQMzCNgWnjDw);
            }
        }
        void IDisposable.Dispose()
        {
            using (__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        [CreateNew]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static Frac_P<T> Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Same creation pattern as SampleLevelTexture_P, with this node's own definition id.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "EVjNKGfgp9DRRkNQspXKg3");
            var instance = new Frac_P<T>(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [ThreadStatic()]
        static Frac_P<T> __instanceBeingConstructed__;

        [CreateDefault]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static Frac_P<T> CreateDefault()
        {
            // The same thread-static recursion guard as SampleLevelTexture_P.CreateDefault,
            // cleared in finally.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);

            try
            {
                return (__instanceBeingConstructed__ = new Frac_P<T>(NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "EVjNKGfgp9DRRkNQspXKg3"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }

        public Frac_P() : base() { }
        public Frac_P(NodeContext context, uint identity) : base(context, identity) { }
        /// <summary>
        /// Shares the cache reference with the source instance.
        /// </summary>
        public Frac_P(Frac_P<T> other) : base(other)
        {
            this.__cache_JGMVSBBxoRdQMzCNgWnjDw = other.__cache_JGMVSBBxoRdQMzCNgWnjDw;
        }
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(CompilationHelper.GetValueOrExisting(values, "__cache_JGMVSBBxoRdQMzCNgWnjDw", ref __cache_JGMVSBBxoRdQMzCNgWnjDw));
        internal Frac_P<T> __WITH__(CacheManager<ValueTuple<SetVar<T>>, ValueTuple<SetVar<T>>> __cache_JGMVSBBxoRdQMzCNgWnjDw)
        {
            var originalInstance = this;

            if (__GetContext__().IsImmutable)
            {
                // A copy is returned only when the cache actually differs, keeping the source
                // instance untouched in immutable contexts.
                var instance = !object.Equals(__cache_JGMVSBBxoRdQMzCNgWnjDw, this.__cache_JGMVSBBxoRdQMzCNgWnjDw) ? new Frac_P<T>(this) { __cache_JGMVSBBxoRdQMzCNgWnjDw = __cache_JGMVSBBxoRdQMzCNgWnjDw } : originalInstance;
                return instance;
            }
            else
            {
                this.__cache_JGMVSBBxoRdQMzCNgWnjDw = __cache_JGMVSBBxoRdQMzCNgWnjDw;
                return originalInstance;
            }
        }

        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__cache_JGMVSBBxoRdQMzCNgWnjDw":
                    // The cache is the only readable property; any other key yields null.
                    return this.__cache_JGMVSBBxoRdQMzCNgWnjDw;
            }

            return null;
        }
    }

    #endregion
}
