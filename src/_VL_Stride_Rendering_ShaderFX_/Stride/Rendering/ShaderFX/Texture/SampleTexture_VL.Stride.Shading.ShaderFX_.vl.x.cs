/*
 * Builds, on demand, a ShaderFX expression that samples a texture with a sampler at float
 * coordinates in a chosen sample mode, and returns the result as a declared shader variable of
 * type T. Create or CreateDefault builds an instance with an empty cache. Each Update call packs
 * the texture, sampler, coordinate and mode inputs into one tuple, and rebuilds the
 * SampleTexture<T> expression only when the cache manager sees that tuple change. Before building,
 * a null sampler or coordinate input is replaced through helper operations. The cache field is the
 * only state: an immutable context gets a copy of the node carrying the new cache, while a mutable
 * one overwrites the field in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Import;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.Animation;
using VL.Model;


namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Texture
{
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "BcvdjGk3mQcE8FB4ApLDio")]
    [VL.Core.Import.NameAttribute("SampleTexture")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class SampleTexture_P<T> : VL.Core.PatchedObject<SampleTexture_P<T>>, System.IDisposable
    {
        /// <summary>
        /// Holds, per thread, the instance CreateDefault is currently building; a nested
        /// CreateDefault call on the same thread sees it as non-null and reports recursion.
        /// </summary>
        [ThreadStatic]
        private static SampleTexture_P<T> __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "P4yKMwBzYq8MkQzusfAxMj")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SampleTexture_P<T> Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Adds this definition's document and persistent ids to the caller's context before
            // the instance is built.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "BcvdjGk3mQcE8FB4ApLDio");
            var instance = new SampleTexture_P<T>(Node_Context, NewIdentity());
            // __Create__ clears the cache and returns this same instance, so Create always yields
            // a node that will compute its output on the first Update.
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SampleTexture_P<T> CreateDefault()
        {
            // A set marker means this thread is already constructing a default instance of this
            // type, so the call reports the recursion instead of building again.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);

            try
            {
                // When no caller context is given, the default instance is rooted at
                // NodeContext.CurrentRoot.
                var instance = new SampleTexture_P<T>(NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "BcvdjGk3mQcE8FB4ApLDio"), NewIdentity());
                __instanceBeingConstructed__ = instance;
                return instance.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so a throwing construction cannot leave the marker set and
                // make later calls on this thread report recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Returns the node state for the next call and writes the declared sample variable to
        /// Output_Out; Sample_Mode_In is forwarded unchanged to the sample expression.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Hj4k0CSlJq7N1COBvF0QUE")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public SampleTexture_P<T> Update([VL.Core.Import.PinAttribute(Name = "Texture")] VL.Stride.Shaders.ShaderFX.DeclTexture Texture_In,  [VL.Core.Import.PinAttribute(Name = "Sampler")] VL.Stride.Shaders.ShaderFX.DeclSampler Sampler_In,  [VL.Core.Import.PinAttribute(Name = "Tex Coord")] VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2> Tex_Coord_In,  [VL.Core.Import.PinAttribute(Name = "Sample Mode")] VL.Stride.Shaders.ShaderFX.SampleMode Sample_Mode_In,  [VL.Core.Import.PinAttribute(Name = "Output")] out VL.Stride.Shaders.ShaderFX.SetVar<T> Output_Out)
        {
            var nodeContext = base.__GetContext__();
            var inputs = (Texture_In, Sampler_In, Tex_Coord_In, Sample_Mode_In);
            var isNew = false;
            var cacheManager = __cache_F3wDUZql0TGNF5FnRCwhIW;
            // A null cache, as left after creation, becomes a new manager with default outputs, so
            // nothing is cached yet and the first call rebuilds whenever the manager reports a
            // change.
            if (cacheManager == null)
                cacheManager = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(VL.Stride.Shaders.ShaderFX.DeclTexture, VL.Stride.Shaders.ShaderFX.DeclSampler, VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>, VL.Stride.Shaders.ShaderFX.SampleMode), System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<T>>>((default));
                
            var outputs = cacheManager.Outputs;
            // All four inputs are compared as one tuple, so a change in any of them, including
            // only the sample mode, rebuilds the whole expression.
            if (cacheManager.InputsChanged(inputs))
            {
                var slot = __slot_C6wccbAbvXrOMxo58FUm1F;
                // Supplies a substitute sampler when Sampler_In is null, so the expression below
                // never receives the raw null input.
                _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Texture.SampleTexture._Operations_.DefaultSamplerIfNull(Sampler_In, out VL.Stride.Shaders.ShaderFX.DeclSampler samplerInternal);
                // Supplies a substitute coordinate variable when Tex_Coord_In is null, in the same
                // way as the sampler.
                _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Texture.SampleTexture._Operations_.DefaultTextCoordIfNull(Tex_Coord_In, out VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2> texCoordVar);
                var getVarOption = true;
                // Wraps the coordinate variable in a GetVar read with its option set to true, and
                // this read is the coordinate the sample uses.
                var coordInternal = new VL.Stride.Shaders.ShaderFX.GetVar<global::Stride.Core.Mathematics.Vector2>(texCoordVar, getVarOption);
                // The LOD override is null and both texture-size override flags are false, so the
                // sample is built with none of these overrides.
                var overrideLodInternal = (VL.Stride.Shaders.ShaderFX.IComputeValue<float>)null;
                var overrideTextureSizeInternal = false;
                var overrideTextureSizeWithTextureInternal = false;
                var sampleTexture = new VL.Stride.Shaders.ShaderFX.SampleTexture<T>(Texture_In, samplerInternal, coordInternal, overrideLodInternal, overrideTextureSizeInternal, overrideTextureSizeWithTextureInternal, Sample_Mode_In);
                // Declares a shader variable under the static slot name ("TextureValue") and
                // assigns the sample expression to it; the returned SetVar becomes the output.
                _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.DeclAndSetVar<VL.Stride.Shaders.ShaderFX.SampleTexture<T>, T>(slot, sampleTexture, out VL.Stride.Shaders.ShaderFX.SetVar<T> declaredOutput);
                outputs = System.ValueTuple.Create(declaredOutput);
                // Keeps the manager returned by Update, so that the new inputs and outputs are
                // stored by the state-copy step below.
                cacheManager = cacheManager.Update(inputs, nodeContext.IsImmutable, isNew, null, outputs);
            }
            else
            {
                // On unchanged inputs the manager is still informed, its return value is ignored,
                // and the previously cached output is returned again.
                cacheManager.Update(inputs, nodeContext.IsImmutable, isNew);
            }
            var result = outputs.Item1;

            Output_Out = result;
            var _thisNode = this;
            // An immutable context never mutates this node: it returns this instance when the
            // manager is equal to the stored one, and otherwise a copy holding the new cache.
            if (base.__GetContext__().IsImmutable)
            {
                _thisNode = object.Equals(cacheManager, __cache_F3wDUZql0TGNF5FnRCwhIW) ? this : new SampleTexture_P<T>(this) { __cache_F3wDUZql0TGNF5FnRCwhIW = cacheManager };
            }
            else
            {
                // A mutable context simply overwrites the cache field and returns this instance.
                __cache_F3wDUZql0TGNF5FnRCwhIW = cacheManager;
            }
            return _thisNode;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SampleTexture_P<T> __Create__
        (
            [VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context
        )
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of letting deeply nested creation overflow the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var _thisNode = this;
            
            // A default (null) cache makes the next Update create a fresh manager.
            __cache_F3wDUZql0TGNF5FnRCwhIW = default;
            return _thisNode;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SampleTexture_P<T> __CreateDefault__()
        {
            var _thisNode = this;
            
            __cache_F3wDUZql0TGNF5FnRCwhIW = default;
            return _thisNode;
        }
        
        /// Disposes resources associated with this object.
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // The cache is passed to the shielded disposal helper inside finally, so this step
                // runs on every path through Dispose.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_F3wDUZql0TGNF5FnRCwhIW);
                
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes the node's app host current for the duration of Dispose when none is current.
            using (var __ = this.__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }
        
        // Constructors
        
        /// Initializes a new instance of the <see cref="SampleTexture_P{T}" /> class.
        public SampleTexture_P() { }
        
        /// Initializes a new instance of the <see cref="SampleTexture_P{T}" /> class.
        public SampleTexture_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }
        
        /// Initializes a new instance of the <see cref="SampleTexture_P{T}" /> class.
        public SampleTexture_P(SampleTexture_P<T> other) : base(other)
        {
            // The copy shares the original's cache manager reference instead of creating its own.
            __cache_F3wDUZql0TGNF5FnRCwhIW = other.__cache_F3wDUZql0TGNF5FnRCwhIW;
        }
        
        // Method Cache Fields (Non Pin)
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "F3wDUZql0TGNF5FnRCwhIW", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(VL.Stride.Shaders.ShaderFX.DeclTexture, VL.Stride.Shaders.ShaderFX.DeclSampler, VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>, VL.Stride.Shaders.ShaderFX.SampleMode), System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<T>>> __cache_F3wDUZql0TGNF5FnRCwhIW;
        
        /// <summary>
        /// Reads the cache from the dictionary by field name, keeping the current value when the
        /// key is absent, then applies it through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__cache_F3wDUZql0TGNF5FnRCwhIW), ref __cache_F3wDUZql0TGNF5FnRCwhIW));
        }
        
        internal SampleTexture_P<T> __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<(VL.Stride.Shaders.ShaderFX.DeclTexture, VL.Stride.Shaders.ShaderFX.DeclSampler, VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>, VL.Stride.Shaders.ShaderFX.SampleMode), System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<T>>> __cache_F3wDUZql0TGNF5FnRCwhIW)
        {
            var _thisNode = this;
            if (base.__GetContext__().IsImmutable)
            {
                // When the given cache equals the stored one, this instance is returned unchanged;
                // otherwise a copy with the new cache is returned.
                _thisNode = object.Equals(__cache_F3wDUZql0TGNF5FnRCwhIW, this.__cache_F3wDUZql0TGNF5FnRCwhIW) ? this : new SampleTexture_P<T>(this) { __cache_F3wDUZql0TGNF5FnRCwhIW = __cache_F3wDUZql0TGNF5FnRCwhIW };
            }
            else
            {
                this.__cache_F3wDUZql0TGNF5FnRCwhIW = __cache_F3wDUZql0TGNF5FnRCwhIW;
            }
            return _thisNode;
        }
        
        
        protected override object __ReadProperty__(string key)
        {
            // Only the cache field can be read by key; any other key yields null.
            if (key == nameof(__cache_F3wDUZql0TGNF5FnRCwhIW))
                return __cache_F3wDUZql0TGNF5FnRCwhIW;
            return null;
        }
        
        /// <summary>
        /// Variable name used by every declaration in Update; being static, it is shared by all
        /// instances and every T.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "C6wccbAbvXrOMxo58FUm1F", IsAutoGenerated = true)]
        public static string __slot_C6wccbAbvXrOMxo58FUm1F = "TextureValue";
        
    }
}
