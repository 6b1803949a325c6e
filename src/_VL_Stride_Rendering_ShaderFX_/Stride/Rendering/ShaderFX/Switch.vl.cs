/*
 * Builds a shader expression that picks one of two values by a boolean condition, and caches it so
 * the expression is rebuilt only when its inputs change. Update turns the three inputs into value
 * expressions and declares a variable named by the static slot name. It assigns the false value to
 * that variable, conditionally overwrites it with the true value, and then reads it back. The
 * cache field is the only instance state, and every path that changes it respects the node
 * context. In an immutable context a changed cache goes to a copy of the node, while a mutable
 * context updates the node in place.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

// Disable warnings that are about parameter types of public constructors and methods
// We can't specify their nullability due to language version
#pragma warning disable CS8618
#pragma warning disable CS0108, CS0114

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX
{
    using global::System; 
    using IEnumerable = global::System.Collections.IEnumerable;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reactive.Linq;
    using global::System.Runtime.CompilerServices;
    using global::VL.Lib.Collections;
    using global::VL.Lang;
    
    using global::VL.AppServices;
    using global::VL.AppServices.CompilerServices;
    using global::VL.AppServices.CompilerServices.Intrinsics;
    using global::VL.Model;
    using global::VL.Core;
    using global::VL.Stride.Shaders.ShaderFX;
    using global::VL.Stride.Shaders.ShaderFX.Control;
    using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables;
    using global::_CoreLibBasics_.Primitive;
    using global::VL.Core.CompilerServices;
    
    #nullable enable
    // Generic node "BnxNdjmq0MkQEmCue6feE9"
    [Serializable]
    [Element(TracingId=326319, DocumentId="IeOwK5mcmYGQCVIub1SUlp", PersistentId="BnxNdjmq0MkQEmCue6feE9", Name="Switch")]
    [global::VL.Core.CompilerServices.Name("Switch")]
    [Smell((SymbolSmell)8)]
    public sealed class Switch_BnxNdjmq0MkQEmCue6feE9<T> : global::VL.Core.PatchedObject, global::System.IDisposable
    {
        public Switch_BnxNdjmq0MkQEmCue6feE9() : base()
        {
        }
        
        public Switch_BnxNdjmq0MkQEmCue6feE9(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copies the cache field from the other node, so the copy starts with the same cached
        /// expression.
        /// </summary>
        public Switch_BnxNdjmq0MkQEmCue6feE9(Switch_BnxNdjmq0MkQEmCue6feE9<T> other) : base(other)
        {
            __cache_KXkTJUzo3qJMijVK3u9hvs = other.__cache_KXkTJUzo3qJMijVK3u9hvs;
        }
        
        /// <summary>
        /// Takes the cache from the dictionary under the field's name, or keeps the current value
        /// if the key is absent, then applies it through __WITH__.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string,object?> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "__cache_KXkTJUzo3qJMijVK3u9hvs", ref __cache_KXkTJUzo3qJMijVK3u9hvs));
        }
        
        /// <summary>
        /// In an immutable context this returns the same instance when the cache is unchanged and
        /// otherwise a copy holding the new cache. In a mutable context it assigns the field in
        /// place and returns this.
        /// </summary>
        internal Switch_BnxNdjmq0MkQEmCue6feE9<T> __WITH__(CacheManager<(SetVar<T> False_In, SetVar<T> True_In, SetVar<bool> Condition_In), ValueTuple<SetVar<T>>>? __cache_KXkTJUzo3qJMijVK3u9hvs) 
        {
            Switch_BnxNdjmq0MkQEmCue6feE9<T> self = this;
            if (__GetContext__().IsImmutable)
            {
                if (EqualityComparer<CacheManager<(SetVar<T> False_In, SetVar<T> True_In, SetVar<bool> Condition_In), ValueTuple<SetVar<T>>>?>.Default.Equals(__cache_KXkTJUzo3qJMijVK3u9hvs, this.__cache_KXkTJUzo3qJMijVK3u9hvs))
                {
                    return self;
                }
                
                self = new Switch_BnxNdjmq0MkQEmCue6feE9<T>(this);
                self.__cache_KXkTJUzo3qJMijVK3u9hvs = __cache_KXkTJUzo3qJMijVK3u9hvs;
            }
            else
            {
                this.__cache_KXkTJUzo3qJMijVK3u9hvs = __cache_KXkTJUzo3qJMijVK3u9hvs;
            }
            
            return self;
        }
        
        [CreateNew()]
        [Element(DocumentId="IeOwK5mcmYGQCVIub1SUlp", PersistentId="GgCEzDTRhsUP7PvVpeJWA7", Name="Create")]
        [Smell((SymbolSmell)10)]
        [return: Pin("Output", PinVisibility.Visible, true, default(PinGroupKind), 0)]
        public static Switch_BnxNdjmq0MkQEmCue6feE9<T> Create([Pin("Node Context", (PinVisibility)2, false, default(PinGroupKind), 0)] global::VL.Core.NodeContext Node_Context)
        {
            // The new node gets a fresh identity, and __Create__ then clears its cache so the
            // first Update builds the expression.
            Switch_BnxNdjmq0MkQEmCue6feE9<T> self = new Switch_BnxNdjmq0MkQEmCue6feE9<T>(Node_Context, PatchedObject.NewIdentity());
            return self.__Create__(Node_Context);
        }
        
        [CreateDefault]
        [Element(Name="CreateDefault")]
        [Smell((SymbolSmell)10)]
        [return: Pin("Output", PinVisibility.Visible, true, default(PinGroupKind), 0)]
        public static Switch_BnxNdjmq0MkQEmCue6feE9<T> CreateDefault()
        {
            Switch_BnxNdjmq0MkQEmCue6feE9<T> self = new Switch_BnxNdjmq0MkQEmCue6feE9<T>(global::VL.Core.NodeContext.Default, PatchedObject.NewIdentity());
            return self.__CreateDefault__();
        }
        
        [Element(DocumentId="IeOwK5mcmYGQCVIub1SUlp", PersistentId="Jwaq5lVERZeNMcCzAa1kEZ", Name="Update")]
        [Smell((SymbolSmell)10)]
        [return: Pin("State Output", PinVisibility.Visible, true, default(PinGroupKind), 0)]
        public Switch_BnxNdjmq0MkQEmCue6feE9<T> Update<
            AdM>(SetVar<bool> Condition_In
            ,SetVar<T> False_In
            ,SetVar<T> True_In
            ,[Pin("Output", PinVisibility.Visible, false, default(PinGroupKind), 0)] out SetVar<T> Output_Out)
                 where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // The default-valued adaptive struct supplies default T values for the two value
            // inputs.
            NodeContext __node_context__ = __GetContext__(); AdM adaptive_type = default;
            int __cache_counter__ = 0;
            bool __cachevalue_changed__ = false;
            // On the first call the field is null, so a new cache is created whose outputs start
            // as the default tuple.
            CacheManager<(SetVar<T> False_In, SetVar<T> True_In, SetVar<bool> Condition_In), ValueTuple<SetVar<T>>> cache = __cache_KXkTJUzo3qJMijVK3u9hvs ?? new CacheManager<(SetVar<T> False_In, SetVar<T> True_In, SetVar<bool> Condition_In), ValueTuple<SetVar<T>>>(default(ValueTuple<SetVar<T>>));
            // The three inputs are compared as one tuple, so a change in any of them triggers a
            // rebuild.
            var inputsChanged_KXkTJUzo3qJMijVK3u9hvs = (False_In, True_In, Condition_In);
            var cacheValue_KXkTJUzo3qJMijVK3u9hvs = cache.Outputs;
            if (__cache_counter__ != 0 || cache.InputsChanged(inputsChanged_KXkTJUzo3qJMijVK3u9hvs))
            {
                if (__cachevalue_changed__)
                    cache.DisposeOutputs();
                
                // Reads the static slot name at build time, so changing that field affects only
                // expressions built afterwards.
                string slotName = __slot_AWPlwdIRMdzLfXzs2tFWt7;
                T falseDefault; adaptive_type.CreateDefault(out falseDefault);
                // Turns the False input into a value expression, with the adaptive default of T
                // passed as the fallback.
                Variables._Operations_.GetVarValue<T>(False_In, falseDefault, out IComputeValue<T> falseValue);
                // One declared variable is shared by both assignments, the read and the output, so
                // they all act on the same shader variable.
                var resultVar = new DeclVar<T>(slotName, true);
                var setFalse = new SetVar<T>(falseValue, resultVar, true);
                T trueDefault; adaptive_type.CreateDefault(out trueDefault);
                Variables._Operations_.GetVarValue<T>(True_In, trueDefault, out IComputeValue<T> trueValue);
                var setTrue = new SetVar<T>(trueValue, resultVar, true);
                // The condition falls back to false, which leaves the false value in place.
                Variables._Operations_.GetVarValue<bool>(Condition_In, false, out IComputeValue<bool> conditionValue);
                IComputeVoid ifThen = new IfThen(setTrue, conditionValue);
                IComputeValue<T> getVar = new GetVar<T>(resultVar);
                IComputeValue<T> do_0_1 = new Do<T>(ifThen, getVar);
                // The expression is result = false value; if (condition) result = true value; then
                // read result. For example, with False 1, True 2 and condition true, the variable
                // becomes 1, then 2, and 2 is read.
                IComputeValue<T> result = new Do<T>(setFalse, do_0_1);
                // The output is itself an assignment of the whole expression to the result
                // variable, so downstream nodes receive a SetVar<T>.
                var outputs = new SetVar<T>(result, resultVar, true);
                
                cacheValue_KXkTJUzo3qJMijVK3u9hvs = ValueTuple.Create(outputs);
                // Stores the new outputs together with the inputs that produced them, and keeps
                // the cache instance that Update returns.
                cache = cache.Update(inputsChanged_KXkTJUzo3qJMijVK3u9hvs, __node_context__.IsImmutable, __cachevalue_changed__, (object?)null, cacheValue_KXkTJUzo3qJMijVK3u9hvs);
            }
            else
            {
                // When inputs are unchanged only the recorded inputs are refreshed, and cacheValue
                // keeps the previously built outputs.
                cache.Update(inputsChanged_KXkTJUzo3qJMijVK3u9hvs, __node_context__.IsImmutable, __cachevalue_changed__);
            }
            // While inputs stay the same, every call hands out the same cached SetVar object.
            SetVar<T> outputs_Out = cacheValue_KXkTJUzo3qJMijVK3u9hvs.Item1;
            Output_Out = outputs_Out;
            Switch_BnxNdjmq0MkQEmCue6feE9<T> self = this;
            // Same copy-or-mutate rule as __WITH__, applied to the cache this call produced.
            if (__GetContext__().IsImmutable)
            {
                if (EqualityComparer<CacheManager<(SetVar<T> False_In, SetVar<T> True_In, SetVar<bool> Condition_In), ValueTuple<SetVar<T>>>?>.Default.Equals(cache, this.__cache_KXkTJUzo3qJMijVK3u9hvs))
                {
                    return self;
                }
                
                self = new Switch_BnxNdjmq0MkQEmCue6feE9<T>(this);
                self.__cache_KXkTJUzo3qJMijVK3u9hvs = cache;
            }
            else
            {
                __cache_KXkTJUzo3qJMijVK3u9hvs = cache;
            }
            
            return self;
        }
        
        [Smell((SymbolSmell)10)]
        [return: Pin("Output", PinVisibility.Visible, true, default(PinGroupKind), 0)]
        public Switch_BnxNdjmq0MkQEmCue6feE9<T> __Create__([Pin("Node Context", (PinVisibility)2, false, default(PinGroupKind), 0)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is too deep, before any
            // state is touched.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            Switch_BnxNdjmq0MkQEmCue6feE9<T> self = this;
            self.__cache_KXkTJUzo3qJMijVK3u9hvs = null;
            return self;
        }

        
        [Smell((SymbolSmell)10)]
        [return: Pin("Output", PinVisibility.Visible, true, default(PinGroupKind), 0)]
        public Switch_BnxNdjmq0MkQEmCue6feE9<T> __CreateDefault__() 
        {
            _ = global::VL.Core.NodeContext.Default;
            Switch_BnxNdjmq0MkQEmCue6feE9<T> self = this;
            // A default-created node also starts without a cache, so its first Update builds the
            // expression.
            self.__cache_KXkTJUzo3qJMijVK3u9hvs = null;
            return self;
        }
        
        
        /// <summary>
        /// Name used for the declared result variable in every expression this node builds.
        /// </summary>
        [Element(TracingId=326545, DocumentId="IeOwK5mcmYGQCVIub1SUlp", PersistentId="AWPlwdIRMdzLfXzs2tFWt7", Name="__slot_AWPlwdIRMdzLfXzs2tFWt7")]
        public static string __slot_AWPlwdIRMdzLfXzs2tFWt7 = "SwitchResult";
        
        /// <summary>
        /// Holds the last inputs and built output. It stays null until the first Update, and Create
        /// and CreateDefault reset it to null.
        /// </summary>
        [Element(TracingId=326327, DocumentId="IeOwK5mcmYGQCVIub1SUlp", PersistentId="KXkTJUzo3qJMijVK3u9hvs", Name="Cache", IsManaged=true, IsAutoGenerated=true)]
        public CacheManager<(SetVar<T> False_In, SetVar<T> True_In, SetVar<bool> Condition_In), ValueTuple<SetVar<T>>>? __cache_KXkTJUzo3qJMijVK3u9hvs;
        
        /// <summary>
        /// Disposes the cache in a finally block through the shielded helper, which is also given a
        /// null cache when Update never ran.
        /// </summary>
        public void Dispose() 
        {
            var __node_context__ = __GetContext__();
            try { }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__cache_KXkTJUzo3qJMijVK3u9hvs);
            }
        }
        /// <summary>
        /// Calls the public Dispose while this node's service registry is made current if no
        /// registry is current yet.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            } ;
        }
    }
}
