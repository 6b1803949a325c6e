/*
 * Turns two Vector4 shader variables and a blend operator into one new Vector4 shader variable,
 * and rebuilds that output only when the cache reports changed inputs. Create or CreateDefault
 * makes an instance and clears its cache. Update then reads each input variable's value, wraps
 * both values in a BlendOperation, and declares a new variable for it, named from OperationName
 * plus the operator. The only per-instance state is the cache field, which holds the last input
 * tuple and its output. In an immutable node context, Update and __WITH__ return a copy that
 * carries the changed cache and leave this instance untouched; otherwise they store the cache in
 * place.
 */
#pragma warning disable 1591

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations
{
    /// <summary>
    /// BlendOp
    /// </summary>
    [global::VL.AppServices.CompilerServices.Element(TracingId = 339936u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Gg4gUVHOObnLietoehvV1h", Name = "BlendOp")]
    [global::VL.Core.CompilerServices.Name("BlendOp")]
    [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden)]
    [global::System.Serializable]
    public sealed class BlendOp_Gg4gUVHOObnLietoehvV1h : global::VL.Core.PatchedObject, global::System.IDisposable
    {
        [global::VL.Core.CompilerServices.CreateNew]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "CcGihs8M6JOMpCwrYo4RM0", Name = "Create")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static BlendOp_Gg4gUVHOObnLietoehvV1h Create([global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)] global::VL.Core.NodeContext Node_Context) 
        {
            // The instance gets its context and a fresh identity first, and __Create__ then resets
            // its cache, so the first Update starts from an empty cache.
            var instance = new BlendOp_Gg4gUVHOObnLietoehvV1h(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [global::VL.Core.CompilerServices.CreateDefault]
        [global::VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static BlendOp_Gg4gUVHOObnLietoehvV1h CreateDefault() 
        {
            // Same as Create but bound to NodeContext.Default, for callers that have no context of
            // their own.
            var instance = new BlendOp_Gg4gUVHOObnLietoehvV1h(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Returns the node's state (this instance or an updated copy) and delivers the built
        /// shader variable through Output_Out; callers must keep the returned state for the next
        /// call in immutable contexts.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "FvQvgydyVGCLREjS9m2PZt", Name = "Update")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.Pin("State Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public BlendOp_Gg4gUVHOObnLietoehvV1h Update(global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4> Back_Color_In, global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4> Front_Color_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValue("Average", false)] global::VL.Stride.Shaders.ShaderFX.BlendOperator Blend_Operation_In, [global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.None, 0)] out global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4> Output_Out)
        {
            var Node_Context = this.__GetContext__();
            int __state__ = 0;
            var __IsImmutable__ = false;
            var cache = this.__cache_F3ZriU2x9UpNHUduPjUd6Y;
            // After __Create__ or __CreateDefault__ the field is null, so the first Update builds
            // a cache whose stored output starts as a tuple holding a null variable.
            if (cache is null) cache = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.BlendOperator), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>>(global::System.ValueTuple.Create<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>(null));
            // All three pins form the cache key, so changing only the blend operator also triggers
            // a rebuild.
            var inputs = (Back_Color_In, Front_Color_In, Blend_Operation_In);
            var outputs = cache.Outputs;
            // When the inputs match the last call, the else branch reuses cache.Outputs, and the
            // same SetVar object is handed out again instead of declaring a new variable.
            if (__state__ != 0 || cache.InputsChanged(inputs))
            {
                if (__IsImmutable__)
                    cache.DisposeOutputs();
                string operationName = OperationName;
                string local_2;
                // The variable name is OperationName followed by the operator's string form; for
                // example, an operator that prints as Average with OperationName "Blend" gives
                // "BlendAverage".
                global::_CoreLibBasics_.Primitive.Object._Operations_.ToString(Blend_Operation_In, out local_2);
                string local_1;
                global::_CoreLibBasics_.Primitive.String._Operations_.OperatorPlus(operationName, local_2, out local_1);
                // A default Vector4 is passed with the back color to GetVarValue, which yields the
                // IComputeValue used as the blend's first operand.
                global::Stride.Core.Mathematics.Vector4 local_3 = global::_CoreLibBasics_._3D.Vector4._Operations_.CreateDefault();
                global::VL.Stride.Shaders.ShaderFX.IComputeValue<global::Stride.Core.Mathematics.Vector4> local_4;
                global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.GetVarValue<global::Stride.Core.Mathematics.Vector4>(Back_Color_In, local_3, out local_4);
                // The front color is read the same way and becomes the second operand, so swapping
                // the two inputs swaps the operand order inside BlendOperation.
                global::Stride.Core.Mathematics.Vector4 local_5 = global::_CoreLibBasics_._3D.Vector4._Operations_.CreateDefault();
                global::VL.Stride.Shaders.ShaderFX.IComputeValue<global::Stride.Core.Mathematics.Vector4> local_6;
                global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.GetVarValue<global::Stride.Core.Mathematics.Vector4>(Front_Color_In, local_5, out local_6);
                // The operator decides how the two computed colors are combined; this node only
                // forwards it with the back and front operands in that order.
                var local_7 = new global::VL.Stride.Shaders.ShaderFX.BlendOperation(Blend_Operation_In, local_4, local_6);
                global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4> local_8;
                // Declares a new Vector4 variable under the combined name, initialised by the
                // blend, and returns it as the node output.
                global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.DeclAndSetVar<global::VL.Stride.Shaders.ShaderFX.BlendOperation, global::Stride.Core.Mathematics.Vector4>(local_1, local_7, out local_8);
                outputs = global::System.ValueTuple.Create(local_8);
                // The new outputs are stored together with the current inputs, and the cache
                // returned here replaces the local one, because that returned object is what gets
                // compared and kept below.
                cache = cache.Update(inputs, Node_Context.IsImmutable, __IsImmutable__, null, outputs);
            }
            else
                cache.Update(inputs, Node_Context.IsImmutable, __IsImmutable__);
            (Output_Out) = outputs.Item1;
            var __NEW_INSTANCE__ = this;
            // Immutable contexts must not mutate this instance, so a changed cache is placed on a
            // copy made by the copy constructor; an unchanged cache keeps returning this.
            if (this.__GetContext__().IsImmutable)
            {
                if (!global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.BlendOperator), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>>>.Default.Equals(cache, this.__cache_F3ZriU2x9UpNHUduPjUd6Y))
                {
                    __NEW_INSTANCE__ = new BlendOp_Gg4gUVHOObnLietoehvV1h(this);
                    __NEW_INSTANCE__.__cache_F3ZriU2x9UpNHUduPjUd6Y = cache;
                }
            }
            else
            {
                // Mutable contexts simply keep the cache on this instance and return it.
                this.__cache_F3ZriU2x9UpNHUduPjUd6Y = cache;
            }
            return __NEW_INSTANCE__;
        }

        [global::VL.AppServices.CompilerServices.Element(TracingId = 339980u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "LgQx0uqB2hWLJGoEwAJnqI", Name = "__slot_LgQx0uqB2hWLJGoEwAJnqI")]
        public static global::System.String OperationName = "Blend";

        
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public BlendOp_Gg4gUVHOObnLietoehvV1h __Create__([global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)] global::VL.Core.NodeContext Node_Context) 
        {
            // Throws InsufficientExecutionStackException when little stack remains, so deeply
            // nested creation fails early instead of overflowing.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            var @__NEW_INSTANCE__ = this;
            // Clearing the cache makes the next Update build a new one and recompute.
            @__NEW_INSTANCE__.__cache_F3ZriU2x9UpNHUduPjUd6Y = default;
            return @__NEW_INSTANCE__;
        }

        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public BlendOp_Gg4gUVHOObnLietoehvV1h __CreateDefault__() 
        {
            var Node_Context = global::VL.Core.NodeContext.Default;
            var @__NEW_INSTANCE__ = this;
            @__NEW_INSTANCE__.__cache_F3ZriU2x9UpNHUduPjUd6Y = default;
            return @__NEW_INSTANCE__;
        }

        [global::VL.AppServices.CompilerServices.Element(TracingId = 339942u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "F3ZriU2x9UpNHUduPjUd6Y", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.BlendOperator), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>> __cache_F3ZriU2x9UpNHUduPjUd6Y;

        public BlendOp_Gg4gUVHOObnLietoehvV1h() { }
        public BlendOp_Gg4gUVHOObnLietoehvV1h(global::VL.Core.NodeContext context, uint identity) : base (context, identity) { }
        /// <summary>
        /// Copies the cache reference, so the copy and the original share one cache object until
        /// one of them stores a different one.
        /// </summary>
        public BlendOp_Gg4gUVHOObnLietoehvV1h(BlendOp_Gg4gUVHOObnLietoehvV1h other) : base (other)
        {
            this.__cache_F3ZriU2x9UpNHUduPjUd6Y = other.__cache_F3ZriU2x9UpNHUduPjUd6Y;
        }
        
        public void Dispose()
        {
            var Node_Context = this.__GetContext__();
            try
            {
            }
            finally
            {
                // Placed in finally so the cache is handed to ShieldedDisposeForManagedFields even
                // if the try block throws.
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_F3ZriU2x9UpNHUduPjUd6Y);
            }
        }

        void global::System.IDisposable.Dispose()
        {
            // Runs Dispose inside the scope returned by MakeCurrentIfNone on this object's service
            // registry; the using ends that scope whether Dispose returns or throws.
            using (var subscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Looks the cache up in values by the field's own name and falls back to the current
            // field value when it is absent, then applies it through __WITH__.
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.BlendOperator), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>>>(values, nameof(this.__cache_F3ZriU2x9UpNHUduPjUd6Y), ref this.__cache_F3ZriU2x9UpNHUduPjUd6Y));
        }

        /// <summary>
        /// Follows the same rule as the end of Update: it returns a copy when the context is
        /// immutable and the given cache differs, and otherwise assigns the field in place and
        /// returns this.
        /// </summary>
        internal BlendOp_Gg4gUVHOObnLietoehvV1h __WITH__(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.BlendOperator), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>> __cache_F3ZriU2x9UpNHUduPjUd6Y)
        {
            var @__NEW_INSTANCE__ = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (!global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>, global::VL.Stride.Shaders.ShaderFX.BlendOperator), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>>>.Default.Equals(__cache_F3ZriU2x9UpNHUduPjUd6Y, this.__cache_F3ZriU2x9UpNHUduPjUd6Y))
                {
                    __NEW_INSTANCE__ = new BlendOp_Gg4gUVHOObnLietoehvV1h(this);
                    __NEW_INSTANCE__.__cache_F3ZriU2x9UpNHUduPjUd6Y = __cache_F3ZriU2x9UpNHUduPjUd6Y;
                }
            }
            else
            {
                this.__cache_F3ZriU2x9UpNHUduPjUd6Y = __cache_F3ZriU2x9UpNHUduPjUd6Y;
            }
            return __NEW_INSTANCE__;
        }
    }
}
