/*
 * Builds a shader variable that holds the "Greater" comparison of two input variables of type T,
 * and rebuilds it only when the cache reports changed inputs. Create or CreateDefault makes an
 * instance with a cleared cache. Update uses the adaptive AdM implementation to produce default T
 * values, passes each input variable with such a default to GetVarValue, combines the two results
 * in a BinaryOperation named by OperationName, and declares a new variable under that same name.
 * The cache field is the only per-instance state. In an immutable node context a changed cache
 * goes onto a copy; otherwise it is stored on this instance.
 */
#pragma warning disable 1591

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations
{
    /// <summary>
    /// &gt;
    /// </summary>
    [global::VL.AppServices.CompilerServices.Element(TracingId = 339667u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "UvQXl11dTe1QTI6sexabt4", Name = ">")]
    [global::VL.Core.CompilerServices.Name(">")]
    [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden)]
    [global::System.Serializable]
    public sealed class OperatorGreater_UvQXl11dTe1QTI6sexabt4<T> : global::VL.Core.PatchedObject, global::System.IDisposable
    {
        [global::VL.Core.CompilerServices.CreateNew]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "UfI5UKGSxaiQOLzJh9oko0", Name = "Create")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static OperatorGreater_UvQXl11dTe1QTI6sexabt4<T> Create([global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)] global::VL.Core.NodeContext Node_Context) 
        {
            // Binds the given context and a fresh identity, then __Create__ clears the cache so
            // the first Update recomputes from scratch.
            var instance = new OperatorGreater_UvQXl11dTe1QTI6sexabt4<T>(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [global::VL.Core.CompilerServices.CreateDefault]
        [global::VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static OperatorGreater_UvQXl11dTe1QTI6sexabt4<T> CreateDefault() 
        {
            // Uses NodeContext.Default for callers without a context and otherwise matches Create.
            var instance = new OperatorGreater_UvQXl11dTe1QTI6sexabt4<T>(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// AdM must be a struct that implements IAdaptiveCreateDefault for T, since the only way
        /// this method gets default T values is through a default instance of it.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "THAIXVPuR7UMqyg1HeVvEM", Name = "Update")]
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.Pin("State Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public OperatorGreater_UvQXl11dTe1QTI6sexabt4<T> Update<AdM>([global::VL.Core.CompilerServices.Pin("Input", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.None, 0)] global::VL.Stride.Shaders.ShaderFX.SetVar<T> Input_In, global::VL.Stride.Shaders.ShaderFX.SetVar<T> Input_2_In, [global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.None, 0)] out global::VL.Stride.Shaders.ShaderFX.SetVar<T> Output_Out) where AdM: struct
            , global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var Node_Context = this.__GetContext__();
            // A default struct instance is enough to call CreateDefault, so no AdM needs to be
            // stored between calls.
            AdM __adaptive__ = default;
            int __state__ = 0;
            var __IsImmutable__ = false;
            var cache = this.__cache_QmZ49umB1jlOeN7suWJ2Ce;
            // A null field after __Create__ or __CreateDefault__ leads to a new cache whose stored
            // output starts as a tuple holding a null variable.
            if (cache is null) cache = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<T>, global::VL.Stride.Shaders.ShaderFX.SetVar<T>), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>>(global::System.ValueTuple.Create<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>(null));
            // Only the two input variables form the key; OperationName is not part of it, so
            // changing that static field alone does not trigger a rebuild.
            var inputs = (Input_In, Input_2_In);
            var outputs = cache.Outputs;
            // Unchanged inputs take the else branch and hand out the previously declared variable
            // again instead of declaring another one.
            if (__state__ != 0 || cache.InputsChanged(inputs))
            {
                if (__IsImmutable__)
                    cache.DisposeOutputs();
                string operationName = OperationName;
                T local_1;
                // The adaptive default for T is passed with the first input to GetVarValue, so the
                // fallback value matches the input's own type.
                __adaptive__.CreateDefault(out local_1);
                global::VL.Stride.Shaders.ShaderFX.IComputeValue<T> local_2;
                global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.GetVarValue<T>(Input_In, local_1, out local_2);
                T local_3;
                // A separate default is made for the second input, which becomes the right-hand
                // operand of the comparison.
                __adaptive__.CreateDefault(out local_3);
                global::VL.Stride.Shaders.ShaderFX.IComputeValue<T> local_4;
                global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.GetVarValue<T>(Input_2_In, local_3, out local_4);
                // The same name string is used for the operation and for the declared variable;
                // with the field unchanged, both receive "Greater".
                var local_5 = new global::VL.Stride.Shaders.ShaderFX.BinaryOperation<T>(operationName, local_2, local_4);
                global::VL.Stride.Shaders.ShaderFX.SetVar<T> local_6;
                global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.DeclAndSetVar<global::VL.Stride.Shaders.ShaderFX.BinaryOperation<T>, T>(operationName, local_5, out local_6);
                outputs = global::System.ValueTuple.Create(local_6);
                // The returned cache replaces the local one and is what gets compared against the
                // field below.
                cache = cache.Update(inputs, Node_Context.IsImmutable, __IsImmutable__, null, outputs);
            }
            else
                cache.Update(inputs, Node_Context.IsImmutable, __IsImmutable__);
            (Output_Out) = outputs.Item1;
            var __NEW_INSTANCE__ = this;
            // In immutable contexts a changed cache is placed on a copy so that this instance
            // stays unchanged; if nothing changed, this is returned as is.
            if (this.__GetContext__().IsImmutable)
            {
                if (!global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<T>, global::VL.Stride.Shaders.ShaderFX.SetVar<T>), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>>>.Default.Equals(cache, this.__cache_QmZ49umB1jlOeN7suWJ2Ce))
                {
                    __NEW_INSTANCE__ = new OperatorGreater_UvQXl11dTe1QTI6sexabt4<T>(this);
                    __NEW_INSTANCE__.__cache_QmZ49umB1jlOeN7suWJ2Ce = cache;
                }
            }
            else
            {
                // Mutable contexts keep the updated cache on this instance.
                this.__cache_QmZ49umB1jlOeN7suWJ2Ce = cache;
            }
            return __NEW_INSTANCE__;
        }

        [global::VL.AppServices.CompilerServices.Element(TracingId = 339782u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "JWaEEW7f77fLh0UEqyVrMt", Name = "__slot_JWaEEW7f77fLh0UEqyVrMt")]
        public static global::System.String OperationName = "Greater";

        
        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public OperatorGreater_UvQXl11dTe1QTI6sexabt4<T> __Create__([global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)] global::VL.Core.NodeContext Node_Context) 
        {
            // Throws InsufficientExecutionStackException when stack space is low, before any state
            // is touched.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            var @__NEW_INSTANCE__ = this;
            // Resetting the cache forces the next Update to rebuild its output.
            @__NEW_INSTANCE__.__cache_QmZ49umB1jlOeN7suWJ2Ce = default;
            return @__NEW_INSTANCE__;
        }

        [global::VL.Core.CompilerServices.Smell(global::VL.Core.SymbolSmell.Hidden | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public OperatorGreater_UvQXl11dTe1QTI6sexabt4<T> __CreateDefault__() 
        {
            var Node_Context = global::VL.Core.NodeContext.Default;
            var @__NEW_INSTANCE__ = this;
            @__NEW_INSTANCE__.__cache_QmZ49umB1jlOeN7suWJ2Ce = default;
            return @__NEW_INSTANCE__;
        }

        [global::VL.AppServices.CompilerServices.Element(TracingId = 339676u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "QmZ49umB1jlOeN7suWJ2Ce", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<T>, global::VL.Stride.Shaders.ShaderFX.SetVar<T>), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>> __cache_QmZ49umB1jlOeN7suWJ2Ce;

        public OperatorGreater_UvQXl11dTe1QTI6sexabt4() { }
        public OperatorGreater_UvQXl11dTe1QTI6sexabt4(global::VL.Core.NodeContext context, uint identity) : base (context, identity) { }
        /// <summary>
        /// Shares the cache reference with other until either instance stores a different cache.
        /// </summary>
        public OperatorGreater_UvQXl11dTe1QTI6sexabt4(OperatorGreater_UvQXl11dTe1QTI6sexabt4<T> other) : base (other)
        {
            this.__cache_QmZ49umB1jlOeN7suWJ2Ce = other.__cache_QmZ49umB1jlOeN7suWJ2Ce;
        }
        
        public void Dispose()
        {
            var Node_Context = this.__GetContext__();
            try
            {
            }
            finally
            {
                // The finally block makes sure the cache reaches ShieldedDisposeForManagedFields
                // even if the try block throws.
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_QmZ49umB1jlOeN7suWJ2Ce);
            }
        }

        void global::System.IDisposable.Dispose()
        {
            // Disposes inside the scope returned by MakeCurrentIfNone on this object's service
            // registry, and the using releases that scope afterwards.
            using (var subscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The replacement cache is read from values under the field's name, with the current
            // field as the fallback, and then applied through __WITH__.
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<T>, global::VL.Stride.Shaders.ShaderFX.SetVar<T>), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>>>(values, nameof(this.__cache_QmZ49umB1jlOeN7suWJ2Ce), ref this.__cache_QmZ49umB1jlOeN7suWJ2Ce));
        }

        /// <summary>
        /// Uses the same copy-on-change rule as Update: an immutable context with a different cache
        /// yields a new instance, and otherwise the field is assigned in place.
        /// </summary>
        internal OperatorGreater_UvQXl11dTe1QTI6sexabt4<T> __WITH__(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<T>, global::VL.Stride.Shaders.ShaderFX.SetVar<T>), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>> __cache_QmZ49umB1jlOeN7suWJ2Ce)
        {
            var @__NEW_INSTANCE__ = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (!global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::VL.Stride.Shaders.ShaderFX.SetVar<T>, global::VL.Stride.Shaders.ShaderFX.SetVar<T>), global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>>>.Default.Equals(__cache_QmZ49umB1jlOeN7suWJ2Ce, this.__cache_QmZ49umB1jlOeN7suWJ2Ce))
                {
                    __NEW_INSTANCE__ = new OperatorGreater_UvQXl11dTe1QTI6sexabt4<T>(this);
                    __NEW_INSTANCE__.__cache_QmZ49umB1jlOeN7suWJ2Ce = __cache_QmZ49umB1jlOeN7suWJ2Ce;
                }
            }
            else
            {
                this.__cache_QmZ49umB1jlOeN7suWJ2Ce = __cache_QmZ49umB1jlOeN7suWJ2Ce;
            }
            return __NEW_INSTANCE__;
        }
    }
}
