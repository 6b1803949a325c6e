/*
 * Wraps the building of a shader-graph IfThen in a patched node that builds a new output only when
 * the cache reports changed inputs. Update pairs the Then branch with the condition variable as
 * the cache key. It reads that variable as a bool compute value and builds a ControlIfThen from
 * the branch and the value. The cache field is the node's only state and holds the last inputs and
 * output. In an immutable context, Update and __WITH__ return a copy holding the new cache instead
 * of writing the field.
 */
using System;
using System.Collections.Generic;
using IfThenCache = VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<VL.Stride.Shaders.ShaderFX.IComputeVoid, VL.Stride.Shaders.ShaderFX.SetVar<bool>>, System.ValueTuple<VL.Stride.Shaders.ShaderFX.Control.IfThen>>;
using IComputeVoid = VL.Stride.Shaders.ShaderFX.IComputeVoid;
using IComputeBool = VL.Stride.Shaders.ShaderFX.IComputeValue<bool>;
using SetVarBool = VL.Stride.Shaders.ShaderFX.SetVar<bool>;
using ControlIfThen = VL.Stride.Shaders.ShaderFX.Control.IfThen;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX
{
    [Serializable]
    [VL.Core.CompilerServices.Name("IfThen")]
    public sealed class IfThen2 : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Holds the last input pair and the ControlIfThen built from it; both creation paths set
        /// it to null.
        /// </summary>
        public IfThenCache __cache_KprmZ43p3IOPYGqCsYOSJe;

        /// <summary>
        /// Binds the node to the given context with a fresh identity, then __Create__ clears the
        /// cache.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static IfThen2 Create(VL.Core.NodeContext Node_Context)
        {
            var instance = new IfThen2(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Same as Create but uses NodeContext.Default.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static IfThen2 CreateDefault()
        {
            var instance = new IfThen2(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        public IfThen2 Update(IComputeVoid Then_In, SetVarBool Condition_In, out IComputeVoid Output_Out)
        {
            var context = __GetContext__();
            var cache = __cache_KprmZ43p3IOPYGqCsYOSJe;
            // A fresh cache starts with a null ControlIfThen as its output placeholder.
            if (cache == null)
                cache = new IfThenCache(ValueTuple.Create<ControlIfThen>(null));

            // Both inputs form the key, so a new Then branch or a different condition variable
            // each lead to a new ControlIfThen.
            var inputs = new ValueTuple<IComputeVoid, SetVarBool>(Then_In, Condition_In);
            var outputs = cache.Outputs;
            if (cache.InputsChanged(inputs))
            {
                IComputeBool conditionValue;
                // ControlIfThen takes an IComputeBool, so the variable's value is read out as a
                // compute value instead of passing the variable itself.
                Variables._Operations_.GetVarValue<bool>(Condition_In, false, out conditionValue);
                outputs = ValueTuple.Create(new ControlIfThen(Then_In, conditionValue));
                // The updated cache comes back as the return value, so it is reassigned here and
                // carries the new outputs.
                cache = cache.Update(inputs, context.IsImmutable, false, null, outputs);
            }
            else
            {
                // Unchanged inputs still go through the cache, but the returned value is dropped
                // and outputs keeps the earlier ControlIfThen.
                cache.Update(inputs, context.IsImmutable, false);
            }
            Output_Out = outputs.Item1;

            var result = this;
            // An immutable context never writes this instance. A copy is returned only when the
            // cache differs by default equality, otherwise the same instance comes back.
            if (__GetContext__().IsImmutable)
            {
                if (!EqualityComparer<IfThenCache>.Default.Equals(cache, __cache_KprmZ43p3IOPYGqCsYOSJe))
                    result = new IfThen2(this) { __cache_KprmZ43p3IOPYGqCsYOSJe = cache };
            }
            else
            {
                // A mutable context keeps the cache in place and returns this instance.
                __cache_KprmZ43p3IOPYGqCsYOSJe = cache;
            }
            return result;
        }

        public IfThen2 __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if the stack is nearly exhausted, before
            // any state is set.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __cache_KprmZ43p3IOPYGqCsYOSJe = null;
            return this;
        }

        public IfThen2 __CreateDefault__()
        {
            __cache_KprmZ43p3IOPYGqCsYOSJe = null;
            return this;
        }

        public void Dispose()
        {
            // Hands the cache, which may still be null, to the shielded disposal helper.
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_KprmZ43p3IOPYGqCsYOSJe);
        }

        void IDisposable.Dispose()
        {
            // Makes this node's service registry current for the duration of disposal if no
            // registry is current already.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public IfThen2()
        {
        }

        public IfThen2(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Shares the same cache reference as the source node; the immutable paths then replace it
        /// on the copy.
        /// </summary>
        public IfThen2(IfThen2 other) : base(other)
        {
            __cache_KprmZ43p3IOPYGqCsYOSJe = other.__cache_KprmZ43p3IOPYGqCsYOSJe;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes the cache stored under its field name in values, or else keeps the current
            // one, and applies it through __WITH__.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<IfThenCache>(values, "__cache_KprmZ43p3IOPYGqCsYOSJe", ref __cache_KprmZ43p3IOPYGqCsYOSJe));
        }

        internal IfThen2 __WITH__(IfThenCache cache)
        {
            var result = this;
            if (__GetContext__().IsImmutable)
            {
                if (!EqualityComparer<IfThenCache>.Default.Equals(cache, __cache_KprmZ43p3IOPYGqCsYOSJe))
                    result = new IfThen2(this) { __cache_KprmZ43p3IOPYGqCsYOSJe = cache };
            }
            else
            {
                __cache_KprmZ43p3IOPYGqCsYOSJe = cache;
            }
            return result;
        }
    }
}
