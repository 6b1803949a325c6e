/*
 * Builds, on demand, a ShaderFX expression that loads a texel of type T from a declared texture at
 * integer coordinates, and returns it as a declared shader variable. Create or CreateDefault
 * builds an instance with an empty cache. Each Update call packs the texture and coordinate inputs
 * into a tuple and rebuilds the LoadTexture<T> expression only when the cache manager reports a
 * change; otherwise it reuses the cached output. The cache field is the node's only state: an
 * immutable node context gets a copy of the node carrying the new cache, while a mutable one
 * overwrites the field in place.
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
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "MKEib7XqTLRTNmBKPjq3CY")]
    [VL.Core.Import.NameAttribute("LoadTexture")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class LoadTexture_P<T> : VL.Core.PatchedObject<LoadTexture_P<T>>, System.IDisposable
    {
        /// <summary>
        /// Holds, per thread, the instance CreateDefault is currently building, so that a nested
        /// CreateDefault call on the same thread can detect recursion.
        /// </summary>
        [ThreadStatic]
        private static LoadTexture_P<T> __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "UzQovr3VesDODuEIYLyADk")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static LoadTexture_P<T> Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Stamps the caller's context with this definition's document and persistent ids
            // before the instance is built, so the new node carries them.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "MKEib7XqTLRTNmBKPjq3CY");
            var instance = new LoadTexture_P<T>(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static LoadTexture_P<T> CreateDefault()
        {
            // A non-null marker means this thread is already inside CreateDefault for this T, so
            // the call reports the recursion instead of building another instance.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);

            try
            {
                // With no caller context available, the default instance is rooted at
                // NodeContext.CurrentRoot.
                var instance = new LoadTexture_P<T>(NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "MKEib7XqTLRTNmBKPjq3CY"), NewIdentity());
                __instanceBeingConstructed__ = instance;
                return instance.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that a throwing construction does not leave the marker
                // set, which would make every later call on this thread report recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Returns the node state to keep for the next call, which may be this instance or a copy,
        /// and writes the declared output variable to Output_Out.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "VOFaTTmxkzjMvj3LXsG3p3")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public LoadTexture_P<T> Update([VL.Core.Import.PinAttribute(Name = "Texture")] VL.Stride.Shaders.ShaderFX.DeclTexture Texture_In,  [VL.Core.Import.PinAttribute(Name = "Tex Coord")] VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Int2> Tex_Coord_In,  [VL.Core.Import.PinAttribute(Name = "Output")] out VL.Stride.Shaders.ShaderFX.SetVar<T> Output_Out)
        {
            var nodeContext = base.__GetContext__();
            var inputs = (Texture_In, Tex_Coord_In);
            var isNew = false;
            // A null cache, as left by __Create__ or __CreateDefault__, is replaced by a new
            // manager whose initial outputs are default, so Output_Out would be null until a
            // rebuild runs.
            var cacheManager = __cache_UJPNJEDSl9HOUByhnKFjdd;
            if (cacheManager == null)
                cacheManager = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(VL.Stride.Shaders.ShaderFX.DeclTexture, VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Int2>), System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<T>>>((default));
                
            var outputs = cacheManager.Outputs;
            // The rebuild happens only when the input tuple differs from the previous call's;
            // otherwise outputs keeps the cached SetVar and no new shader expression is created.
            if (cacheManager.InputsChanged(inputs))
            {
                var slot = __slot_ODAYjoS0VCyL5hLfbjwmXG;
                // Turns the coordinate variable into a computed Int2 value, passing default(Int2),
                // which is (0,0), as the second argument.
                _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.GetVarValue<global::Stride.Core.Mathematics.Int2>(Tex_Coord_In, default(global::Stride.Core.Mathematics.Int2), out VL.Stride.Shaders.ShaderFX.IComputeValue<global::Stride.Core.Mathematics.Int2> texCoordValue);
                var loadOption = false;
                var textureLoad = new VL.Stride.Shaders.ShaderFX.LoadTexture<T>(Texture_In, texCoordValue, loadOption);
                // Declares a shader variable under the name held in the static slot field
                // ("TextureLoad") and assigns the load expression to it.
                _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.DeclAndSetVar<VL.Stride.Shaders.ShaderFX.LoadTexture<T>, T>(slot, textureLoad, out VL.Stride.Shaders.ShaderFX.SetVar<T> declaredOutput);
                outputs = System.ValueTuple.Create(declaredOutput);
                // The manager returned by Update replaces the local, so that the state-copy step
                // below stores the new inputs together with the new outputs.
                cacheManager = cacheManager.Update(inputs, nodeContext.IsImmutable, isNew, null, outputs);
            }
            else
            {
                // Unchanged inputs are still reported to the manager, and its return value is not
                // used on this path.
                cacheManager.Update(inputs, nodeContext.IsImmutable, isNew);
            }
            var result = outputs.Item1;

            Output_Out = result;
            var _thisNode = this;
            // In an immutable context this node is never mutated: it is returned as is when the
            // manager equals the stored one, and otherwise a copy carrying the new cache is
            // returned.
            if (base.__GetContext__().IsImmutable)
            {
                _thisNode = object.Equals(cacheManager, __cache_UJPNJEDSl9HOUByhnKFjdd) ? this : new LoadTexture_P<T>(this) { __cache_UJPNJEDSl9HOUByhnKFjdd = cacheManager };
            }
            else
            {
                __cache_UJPNJEDSl9HOUByhnKFjdd = cacheManager;
            }
            return _thisNode;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public LoadTexture_P<T> __Create__
        (
            [VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context
        )
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested creation fails with that exception rather than overflowing the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var _thisNode = this;
            
            // Resetting the cache to default (null) makes the next Update build a fresh manager
            // and recompute the output.
            __cache_UJPNJEDSl9HOUByhnKFjdd = default;
            return _thisNode;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public LoadTexture_P<T> __CreateDefault__()
        {
            var _thisNode = this;
            
            __cache_UJPNJEDSl9HOUByhnKFjdd = default;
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
                // Runs in finally so that the cache is handed to the shielded disposal helper on
                // every path through Dispose.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_UJPNJEDSl9HOUByhnKFjdd);
                
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes the node's app host current for the duration of Dispose if no host is current
            // yet.
            using (var __ = this.__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }
        
        // Constructors
        
        /// Initializes a new instance of the <see cref="LoadTexture_P{T}" /> class.
        public LoadTexture_P() { }
        
        /// Initializes a new instance of the <see cref="LoadTexture_P{T}" /> class.
        public LoadTexture_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }
        
        /// Initializes a new instance of the <see cref="LoadTexture_P{T}" /> class.
        public LoadTexture_P(LoadTexture_P<T> other) : base(other)
        {
            // The copy shares the same cache manager reference rather than cloning it.
            __cache_UJPNJEDSl9HOUByhnKFjdd = other.__cache_UJPNJEDSl9HOUByhnKFjdd;
        }
        
        // Method Cache Fields (Non Pin)
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "UJPNJEDSl9HOUByhnKFjdd", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(VL.Stride.Shaders.ShaderFX.DeclTexture, VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Int2>), System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<T>>> __cache_UJPNJEDSl9HOUByhnKFjdd;
        
        /// <summary>
        /// Takes the cache from the dictionary under its field name, keeping the current value if
        /// the key is absent, and routes it through __WITH__ so the same immutable or mutable rule
        /// applies.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__cache_UJPNJEDSl9HOUByhnKFjdd), ref __cache_UJPNJEDSl9HOUByhnKFjdd));
        }
        
        internal LoadTexture_P<T> __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<(VL.Stride.Shaders.ShaderFX.DeclTexture, VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Int2>), System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<T>>> __cache_UJPNJEDSl9HOUByhnKFjdd)
        {
            var _thisNode = this;
            if (base.__GetContext__().IsImmutable)
            {
                // Equal caches return this instance unchanged, so no copy is made when nothing
                // changed.
                _thisNode = object.Equals(__cache_UJPNJEDSl9HOUByhnKFjdd, this.__cache_UJPNJEDSl9HOUByhnKFjdd) ? this : new LoadTexture_P<T>(this) { __cache_UJPNJEDSl9HOUByhnKFjdd = __cache_UJPNJEDSl9HOUByhnKFjdd };
            }
            else
            {
                this.__cache_UJPNJEDSl9HOUByhnKFjdd = __cache_UJPNJEDSl9HOUByhnKFjdd;
            }
            return _thisNode;
        }
        
        
        protected override object __ReadProperty__(string key)
        {
            // The cache field is the only property readable by key; any other key returns null.
            if (key == nameof(__cache_UJPNJEDSl9HOUByhnKFjdd))
                return __cache_UJPNJEDSl9HOUByhnKFjdd;
            return null;
        }
        
        /// <summary>
        /// Name given to the shader variable that Update declares; it is static, so all instances
        /// and every T share it.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "ODAYjoS0VCyL5hLfbjwmXG", IsAutoGenerated = true)]
        public static string __slot_ODAYjoS0VCyL5hLfbjwmXG = "TextureLoad";
        
    }
}
