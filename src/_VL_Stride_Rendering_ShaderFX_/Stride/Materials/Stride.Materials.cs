/*
 * SetOcclusion_P is a node that takes a Stride Material plus five SetVar<float> values and returns
 * a material with its occlusion attribute replaced. When Enable is true and both the material and
 * Occlusion are assigned, Update feeds the five values into a dynamically created "Occlusion"
 * node, reads back its MaterialOcclusionMapFeature and hands a setter lambda to a child
 * SetMaterialAttribute_P that produces the output material. Results are memoized in a CacheManager
 * keyed on the six non-Enable inputs, so unchanged inputs return the previous material without
 * rebuilding it. State is nested: the root state holds the cache, the cache state holds the branch
 * state, and the branch state holds the two child nodes. Each level is copied on change when the
 * context is immutable and mutated in place otherwise. Create or CreateDefault must produce the
 * instance before Update is called.
 */
#pragma warning disable 108 // hides inherited member.
#pragma warning disable 162 // unreachable code
#pragma warning disable 219 // assigned but not used
#pragma warning disable 414 // assigned but not used
#pragma warning disable 649 // field is never assigned to, and will always have its default value null

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Materials
{
    #pragma warning disable CS1591

    [VL.Core.Import.NameAttribute(@"SetOcclusion")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    [VL.AppServices.CompilerServices.ElementAttribute(PersistentId = @"QXsZ2eAmri2WR2GPtGpR0u", DocumentId = @"IeOwK5mcmYGQCVIub1SUlp")]
    [System.SerializableAttribute()]
    public sealed class SetOcclusion_P : VL.Core.PatchedObject<SetOcclusion_P>, System.IDisposable
    {
        /// <summary>
        /// Thread-static guard for CreateDefault: while an instance is being constructed on this
        /// thread the field is non-null, so a re-entrant CreateDefault reports recursion instead of
        /// constructing again.
        /// </summary>
        [System.ThreadStaticAttribute()] private static SetOcclusion_P __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(PersistentId = @"CMJLtif9zg6OumYSHUzMa1", DocumentId = @"IeOwK5mcmYGQCVIub1SUlp")]
        public static SetOcclusion_P Create([VL.Core.Import.PinAttribute(Name = @"Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // Stamps the context with this definition's ids so the sub-contexts that Update
            // derives for its child nodes are rooted in this node.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "QXsZ2eAmri2WR2GPtGpR0u");
            var result = new SetOcclusion_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // __Create__ only checks stack depth and returns the same instance, so the object
            // built on the previous line is what callers receive.
            return result.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        public static SetOcclusion_P CreateDefault()
        {
            // A non-null guard means CreateDefault was re-entered during its own construction; the
            // in-progress instance is handed to ReportRecursive rather than building another.
            if (__instanceBeingConstructed__ != null)
              return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // Unlike Create, the default instance takes its context from
                // NodeContext.CurrentRoot rather than from a caller-supplied context.
                return (__instanceBeingConstructed__ = new SetOcclusion_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "QXsZ2eAmri2WR2GPtGpR0u"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that a throwing constructor does not leave the guard set
                // and make every later call look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(Name = @"State Output", IsState = true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [VL.AppServices.CompilerServices.ElementAttribute(PersistentId = @"OkCJBzTj3lBL3mdjjt6O9x", DocumentId = @"IeOwK5mcmYGQCVIub1SUlp")]
        public SetOcclusion_P Update(
            [VL.Core.Import.PinAttribute(Name = @"Input")] global::Stride.Rendering.Material Input_In, 
            [VL.Core.Import.PinAttribute(Name = @"Occlusion")] VL.Stride.Shaders.ShaderFX.SetVar<float> Occlusion_In, 
            [VL.Core.Import.PinAttribute(Name = @"Direct Lighting Influence")] VL.Stride.Shaders.ShaderFX.SetVar<float> Direct_Lighting_Influence_In, 
            [VL.Core.Import.PinAttribute(Name = @"Cavity")] VL.Stride.Shaders.ShaderFX.SetVar<float> Cavity_In, 
            [VL.Core.Import.PinAttribute(Name = @"Diffuse Cavity")] VL.Stride.Shaders.ShaderFX.SetVar<float> Diffuse_Cavity_In, 
            [VL.Core.Import.PinAttribute(Name = @"Specular Cavity")] VL.Stride.Shaders.ShaderFX.SetVar<float> Specular_Cavity_In, 
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute(@"True", false)]
            [VL.Core.Import.PinAttribute(Name = @"Enable")] bool Enable_In, 
            [VL.Core.Import.PinAttribute(Name = @"Output")] out global::Stride.Rendering.Material Output_Out)
        {
            // Captured by the setter lambda below; it is assigned only on the canApply branch,
            // which is also the only place that lambda is created.
            global::Stride.Rendering.Materials.IMaterialOcclusionFeature occlusionValue;
            var _context = this.__GetContext__();
            var input = Input_In;
            var enable = Enable_In;
            var occlusion = Occlusion_In;
            var directLightingInfluence = Direct_Lighting_Influence_In;
            var cavity = Cavity_In;
            var specularCavity = Specular_Cavity_In;
            var diffuseCavity = Diffuse_Cavity_In;
            global::Stride.Rendering.Material result;
            // Recovers the typed root state from the untyped field; it can be null, which the
            // enabled branch handles by creating a fresh state.
            var _state = VL.AppServices.CompilationHelper.Restore<__TBguFLLnQbfOQVhyOdMIA7>(this.__if_Rq11GxAMF8lOCIiKHyYy9w, _context);
            global::Stride.Rendering.Material output;
            SetOcclusion_P self;
            // When Enable is false the input material passes straight through and the stored state
            // is not modified, so the cache keeps whatever output it held before.
            if (enable)
            {
                if (_state is null)
                  _state = new __TBguFLLnQbfOQVhyOdMIA7();
                // forceChange stays 0 and disposeOutputs stays true, so recomputation depends only
                // on InputsChanged, and previous outputs are disposed before each recomputation.
                int forceChange = 0;
                bool disposeOutputs = true;
                var cache = _state.__cache_MpFgzDOyWVlPyBidD4T5df;
                if (cache is null)
                  cache = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<global::Stride.Rendering.Material, VL.Stride.Shaders.ShaderFX.SetVar<float>, VL.Stride.Shaders.ShaderFX.SetVar<float>, VL.Stride.Shaders.ShaderFX.SetVar<float>, VL.Stride.Shaders.ShaderFX.SetVar<float>, VL.Stride.Shaders.ShaderFX.SetVar<float>>, System.ValueTuple<global::Stride.Rendering.Material>>(System.ValueTuple.Create<global::Stride.Rendering.Material>((global::Stride.Rendering.Material)null));
                // The cache key holds the material and all five SetVar inputs but not Enable;
                // changing any of the six triggers recomputation, while toggling Enable alone does
                // not.
                var inputs = System.ValueTuple.Create(input, occlusion, directLightingInfluence, cavity, diffuseCavity, specularCavity);
                // Defaults to the cached result, so when the inputs are unchanged the earlier
                // material is returned as is.
                var outputs = cache.Outputs;
                if (forceChange != 0 || cache.InputsChanged(inputs))
                {
                    if (disposeOutputs)
                      cache.DisposeOutputs();
                    var cacheState = VL.AppServices.CompilationHelper.Restore<__C9t6e4rar6zLOd6UP28FJ7>(cache.State, _context);
                    if (cacheState is null)
                      cacheState = new __C9t6e4rar6zLOd6UP28FJ7();
                    // Only the material and Occlusion are tested; the other four inputs may be
                    // unassigned and are still written to the node's pins.
                    _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(occlusion, out bool occlusionAssigned, out bool occlusionNotAssigned);
                    _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(input, out bool inputAssigned, out bool inputNotAssigned);
                    // Example: material assigned but Occlusion unassigned gives canApply false, so
                    // applied is just the input material and no child node is created or updated.
                    _CoreLibBasics_.Primitive.Boolean._Operations_.AND(inputAssigned, occlusionAssigned, out bool canApply);
                    var material = input;
                    global::Stride.Rendering.Material applied;
                    var ifState = VL.AppServices.CompilationHelper.Restore<__TBRlJJFIjtsLLzVoQQWAWo>(cacheState.__if_LgUMRg9pW2TOXeuvo0vjnL, _context);
                    if (canApply)
                    {
                        VL.Core.IVLNode occlusionNode;
                        global::Stride.Rendering.Materials.MaterialOcclusionMapFeature occlusionFeature;
                        SetMaterialAttribute_P setAttribute;
                        System.Func<global::Stride.Rendering.Materials.MaterialAttributes, global::Stride.Rendering.Materials.MaterialAttributes> setter;
                        global::Stride.Rendering.Material setResult;
                        // Both child nodes are created once, the first time the branch runs, and
                        // are reused on later recomputations through the branch state.
                        if (ifState is null)
                        {
                            ifState = new __TBRlJJFIjtsLLzVoQQWAWo();
                            VL.Core.IVLNode newOcclusionNode = ifState.__p_GXQ5jylljGjLz6kxiS4SkS;
                            
                            // The Occlusion node is looked up by name and category and typed only
                            // as IVLNode, so its pins are reached by index below.
                            newOcclusionNode = VL.AppServices.CompilationHelper.CreateNodeById(_context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "GXE3usvowBeAy5tkpN1EbQ"), "Occlusion", "Stride.Materials.MiscAttributes");
                            ifState.__p_GXQ5jylljGjLz6kxiS4SkS = newOcclusionNode;
                            SetMaterialAttribute_P newSetAttribute = ifState.__p_UYC0MOMm78AQPptdjQJYve;
                            
                            newSetAttribute = SetMaterialAttribute_P.Create(_context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "UYC0MOMm78AQPptdjQJYve"));
                            ifState.__p_UYC0MOMm78AQPptdjQJYve = newSetAttribute;
                        }
                        occlusionNode = ifState.__p_GXQ5jylljGjLz6kxiS4SkS;
                        // Pin indices 0 to 4 must follow the Occlusion node's input order:
                        // occlusion, direct lighting influence, cavity, diffuse cavity, specular
                        // cavity; a wrong index routes a value to the wrong attribute.
                        VL.AppServices.CompilationHelper.WritePin(occlusionNode.Inputs[0], ref occlusion);
                        VL.AppServices.CompilationHelper.WritePin(occlusionNode.Inputs[1], ref directLightingInfluence);
                        VL.AppServices.CompilationHelper.WritePin(occlusionNode.Inputs[2], ref cavity);
                        VL.AppServices.CompilationHelper.WritePin(occlusionNode.Inputs[3], ref diffuseCavity);
                        VL.AppServices.CompilationHelper.WritePin(occlusionNode.Inputs[4], ref specularCavity);
                        // Output 0 is read as a MaterialOcclusionMapFeature, which becomes the
                        // value the setter writes.
                        VL.AppServices.CompilationHelper.ReadPin(occlusionNode.Outputs[0], out occlusionFeature);
                        var feature = occlusionFeature;
                        
                        occlusionValue = feature;
                        setAttribute = ifState.__p_UYC0MOMm78AQPptdjQJYve;
                        // The setter mutates the MaterialAttributes it receives by setting
                        // Occlusion, then returns that same object; it runs with the app host made
                        // current if none is.
                        setter = (attributes) =>
                        {
                            using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
                            {
                                attributes.Occlusion = occlusionValue;
                                return attributes;
                            }
                        }
                        ;
                        // SetMaterialAttribute_P.Update applies the setter to the material and may
                        // return a different node instance, which is stored back into the branch
                        // state below.
                        setAttribute = setAttribute.Update(material, setter, out setResult);
                        applied = setResult;
                        // Immutable context: the branch state is reused if both child references
                        // are unchanged, otherwise it is copied and the new references are written
                        // to the copy; the mutable path overwrites the fields in place.
                        if (this.__GetContext__().IsImmutable)
                        {
                            SetOcclusion_P.__TBRlJJFIjtsLLzVoQQWAWo newIfState;
                            if (object.Equals(occlusionNode, ifState.__p_GXQ5jylljGjLz6kxiS4SkS) && object.Equals(setAttribute, ifState.__p_UYC0MOMm78AQPptdjQJYve))
                              newIfState = ifState;
                            else
                            {
                                newIfState = new __TBRlJJFIjtsLLzVoQQWAWo(ifState);
                                newIfState.__p_GXQ5jylljGjLz6kxiS4SkS = occlusionNode;
                                newIfState.__p_UYC0MOMm78AQPptdjQJYve = setAttribute;
                            }
                            ifState = newIfState;
                        }
                        else
                        {
                            ifState.__p_GXQ5jylljGjLz6kxiS4SkS = occlusionNode;
                            ifState.__p_UYC0MOMm78AQPptdjQJYve = setAttribute;
                        }
                    }
                    else
                      applied = material;
                    // Same copy-on-change folding, one level up: the branch state goes into the
                    // cache state.
                    if (this.__GetContext__().IsImmutable)
                    {
                        SetOcclusion_P.__C9t6e4rar6zLOd6UP28FJ7 newCacheState;
                        if (object.Equals(ifState, cacheState.__if_LgUMRg9pW2TOXeuvo0vjnL))
                          newCacheState = cacheState;
                        else
                        {
                            newCacheState = new __C9t6e4rar6zLOd6UP28FJ7(cacheState);
                            newCacheState.__if_LgUMRg9pW2TOXeuvo0vjnL = ifState;
                        }
                        cacheState = newCacheState;
                    }
                    else
                    {
                        cacheState.__if_LgUMRg9pW2TOXeuvo0vjnL = ifState;
                    }
                    // Replaces the cached output with the freshly computed material; Update then
                    // stores the inputs, cache state and outputs and returns the cache to keep,
                    // while the unchanged-input path only passes the inputs.
                    outputs = System.ValueTuple.Create(applied);
                    cache = cache.Update(inputs, _context.IsImmutable, disposeOutputs, cacheState, outputs);
                }
                else
                  cache.Update(inputs, _context.IsImmutable, disposeOutputs);
                // Either the recomputed material or the one cached from an earlier call with equal
                // inputs.
                result = outputs.Item1;
                // Folds the cache into the root state, copying the root state in an immutable
                // context only if the cache reference changed.
                if (this.__GetContext__().IsImmutable)
                {
                    SetOcclusion_P.__TBguFLLnQbfOQVhyOdMIA7 newState;
                    if (object.Equals(cache, _state.__cache_MpFgzDOyWVlPyBidD4T5df))
                      newState = _state;
                    else
                    {
                        newState = new __TBguFLLnQbfOQVhyOdMIA7(_state);
                        newState.__cache_MpFgzDOyWVlPyBidD4T5df = cache;
                    }
                    _state = newState;
                }
                else
                {
                    _state.__cache_MpFgzDOyWVlPyBidD4T5df = cache;
                }
            }
            else
              result = input;
            output = result;
            Output_Out = output;
            self = this;
            // Final fold of the root state into the node itself; in an immutable context this can
            // return a new SetOcclusion_P, so callers must keep the returned instance.
            if (this.__GetContext__().IsImmutable)
            {
                SetOcclusion_P newSelf;
                if (object.Equals(_state, this.__if_Rq11GxAMF8lOCIiKHyYy9w))
                  newSelf = self;
                else
                {
                    newSelf = new SetOcclusion_P(this);
                    newSelf.__if_Rq11GxAMF8lOCIiKHyYy9w = _state;
                }
                self = newSelf;
            }
            else
            {
                this.__if_Rq11GxAMF8lOCIiKHyYy9w = _state;
            }
            return self;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SetOcclusion_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // stops deeply nested node construction before a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SetOcclusion_P __CreateDefault__()
        {
            return this;
        }
        
        /// <summary>
        /// The interface path makes the app host current if none is, then runs the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (__GetAppHost__().MakeCurrentIfNone())
            Dispose();
        }
        
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // Disposing the root state cascades down the nested state classes: cache, cache
                // state, branch state, and finally the two child nodes.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__if_Rq11GxAMF8lOCIiKHyYy9w);
            }
        }
        
        public SetOcclusion_P()
        {
        }
        
        public SetOcclusion_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copy used by the immutable paths; the state reference is shared with the source, not
        /// cloned.
        /// </summary>
        public SetOcclusion_P(SetOcclusion_P other) : base(other)
        {
            this.__if_Rq11GxAMF8lOCIiKHyYy9w = other.__if_Rq11GxAMF8lOCIiKHyYy9w;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Takes the state value from the dictionary when the key is present, otherwise keeps
            // the current field, then applies it through __WITH__.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<object>(values, "__if_Rq11GxAMF8lOCIiKHyYy9w", ref __if_Rq11GxAMF8lOCIiKHyYy9w));
        }
        
        /// <summary>
        /// Same pattern as the end of Update: an immutable context yields a copy only when the
        /// state differs, a mutable one assigns in place.
        /// </summary>
        internal SetOcclusion_P __WITH__(object ifState)
        {
            var self = this;
            if (this.__GetContext__().IsImmutable)
            {
                SetOcclusion_P newSelf;
                if (object.Equals(ifState, this.__if_Rq11GxAMF8lOCIiKHyYy9w))
                  newSelf = self;
                else
                {
                    newSelf = new SetOcclusion_P(this);
                    newSelf.__if_Rq11GxAMF8lOCIiKHyYy9w = ifState;
                }
                self = newSelf;
            }
            else
            {
                this.__if_Rq11GxAMF8lOCIiKHyYy9w = ifState;
            }
            return self;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // The state field is the only readable property; any other key yields null.
            if (key == "__if_Rq11GxAMF8lOCIiKHyYy9w")
              return __if_Rq11GxAMF8lOCIiKHyYy9w;
            return null;
        }
        
        /// <summary>
        /// Root state slot, typed object and restored as the private root-state class at the start
        /// of Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
        public object __if_Rq11GxAMF8lOCIiKHyYy9w;
        
        /// <summary>
        /// Root state: holds the CacheManager that maps the six-input tuple to the single Material
        /// output.
        /// </summary>
        [System.SerializableAttribute()]
        private sealed class __TBguFLLnQbfOQVhyOdMIA7 : System.IDisposable
        {
            public __TBguFLLnQbfOQVhyOdMIA7()
            {
            }

            public __TBguFLLnQbfOQVhyOdMIA7(__TBguFLLnQbfOQVhyOdMIA7 other)
            {
                this.__cache_MpFgzDOyWVlPyBidD4T5df = other.__cache_MpFgzDOyWVlPyBidD4T5df;
            }

            [VL.AppServices.CompilerServices.ElementAttribute(PersistentId = @"MpFgzDOyWVlPyBidD4T5df", DocumentId = @"IeOwK5mcmYGQCVIub1SUlp", IsManaged = true, IsAutoGenerated = true)]
            public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<global::Stride.Rendering.Material, VL.Stride.Shaders.ShaderFX.SetVar<float>, VL.Stride.Shaders.ShaderFX.SetVar<float>, VL.Stride.Shaders.ShaderFX.SetVar<float>, VL.Stride.Shaders.ShaderFX.SetVar<float>, VL.Stride.Shaders.ShaderFX.SetVar<float>>, System.ValueTuple<global::Stride.Rendering.Material>> __cache_MpFgzDOyWVlPyBidD4T5df;
            
            void System.IDisposable.Dispose()
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_MpFgzDOyWVlPyBidD4T5df);
            }
        }
        
        /// <summary>
        /// Per-cache state: holds the branch state that lives inside the cache entry.
        /// </summary>
        [System.SerializableAttribute()]
        private sealed class __C9t6e4rar6zLOd6UP28FJ7 : System.IDisposable
        {
            public __C9t6e4rar6zLOd6UP28FJ7()
            {
            }

            public __C9t6e4rar6zLOd6UP28FJ7(__C9t6e4rar6zLOd6UP28FJ7 other)
            {
                this.__if_LgUMRg9pW2TOXeuvo0vjnL = other.__if_LgUMRg9pW2TOXeuvo0vjnL;
            }

            [VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
            public object __if_LgUMRg9pW2TOXeuvo0vjnL;
            
            void System.IDisposable.Dispose()
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__if_LgUMRg9pW2TOXeuvo0vjnL);
            }
        }
        
        /// <summary>
        /// Branch state for the canApply path: holds the Occlusion node and the
        /// SetMaterialAttribute_P child.
        /// </summary>
        [System.SerializableAttribute()]
        private sealed class __TBRlJJFIjtsLLzVoQQWAWo : System.IDisposable
        {
            public __TBRlJJFIjtsLLzVoQQWAWo()
            {
            }

            public __TBRlJJFIjtsLLzVoQQWAWo(__TBRlJJFIjtsLLzVoQQWAWo other)
            {
                this.__p_GXQ5jylljGjLz6kxiS4SkS = other.__p_GXQ5jylljGjLz6kxiS4SkS;
                this.__p_UYC0MOMm78AQPptdjQJYve = other.__p_UYC0MOMm78AQPptdjQJYve;
            }

            [VL.AppServices.CompilerServices.ElementAttribute(PersistentId = @"GXE3usvowBeAy5tkpN1EbQ", DocumentId = @"IeOwK5mcmYGQCVIub1SUlp", IsManaged = true, IsAutoGenerated = true, NodeCategory = @"Stride.Materials.MiscAttributes", NodeName = @"Occlusion")]
            public VL.Core.IVLNode __p_GXQ5jylljGjLz6kxiS4SkS;
            
            [VL.AppServices.CompilerServices.ElementAttribute(PersistentId = @"UYC0MOMm78AQPptdjQJYve", DocumentId = @"IeOwK5mcmYGQCVIub1SUlp", IsManaged = true, IsAutoGenerated = true)]
            public SetMaterialAttribute_P __p_UYC0MOMm78AQPptdjQJYve;
            
            void System.IDisposable.Dispose()
            {
                // The SetMaterialAttribute_P child is disposed before the Occlusion node.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_UYC0MOMm78AQPptdjQJYve);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_GXQ5jylljGjLz6kxiS4SkS);
            }
        }
    }
}
