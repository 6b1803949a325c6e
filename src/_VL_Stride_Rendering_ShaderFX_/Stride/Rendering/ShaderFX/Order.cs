/*
 * Wraps building a ComputeOrder from a spread of void compute nodes in a patched node that builds
 * a new one only when the cache reports a changed spread. Update keys the cache on the input
 * spread alone. On a change it wraps that spread in a new ComputeOrder, otherwise it returns the
 * one built before. The cache field is the only state; in an immutable context, Update and
 * __WITH__ return a copy holding the new cache rather than writing the field.
 */
using System;
using System.Collections.Generic;
using OrderCache = VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<VL.Lib.Collections.Spread<VL.Stride.Shaders.ShaderFX.IComputeVoid>>, System.ValueTuple<VL.Stride.Shaders.ShaderFX.ComputeOrder>>;
using IComputeVoid = VL.Stride.Shaders.ShaderFX.IComputeVoid;
using ComputeOrder = VL.Stride.Shaders.ShaderFX.ComputeOrder;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX
{
    [Serializable]
    [VL.Core.CompilerServices.Name("Order")]
    public sealed class Order : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Last input spread and the ComputeOrder built from it; both creation paths reset it to
        /// null.
        /// </summary>
        public OrderCache __cache_HBrIjcf46D8N69OtnEzntV;

        [VL.Core.CompilerServices.CreateNew]
        public static Order Create(VL.Core.NodeContext Node_Context)
        {
            var instance = new Order(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Order CreateDefault()
        {
            var instance = new Order(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        public Order Update(VL.Lib.Collections.Spread<IComputeVoid> Input_In, out ComputeOrder Output_Out)
        {
            var context = __GetContext__();
            var cache = __cache_HBrIjcf46D8N69OtnEzntV;
            if (cache == null)
                cache = new OrderCache(ValueTuple.Create<ComputeOrder>(null));

            // A one-element key tuple, so only the spread decides whether a new ComputeOrder is
            // built.
            var inputs = ValueTuple.Create(Input_In);
            var outputs = cache.Outputs;
            if (cache.InputsChanged(inputs))
            {
                // Input_In goes to the ComputeOrder as is; this node neither filters nor copies
                // its elements.
                outputs = ValueTuple.Create(new ComputeOrder(Input_In));
                // Reassigned because the updated cache, carrying the new output, is the return
                // value.
                cache = cache.Update(inputs, context.IsImmutable, false, null, outputs);
            }
            else
            {
                // The returned cache is dropped and outputs still holds the earlier ComputeOrder.
                cache.Update(inputs, context.IsImmutable, false);
            }
            Output_Out = outputs.Item1;

            var result = this;
            // Immutable contexts get a copy only when the cache changed by default equality;
            // mutable ones store it in the field.
            if (__GetContext__().IsImmutable)
            {
                if (!EqualityComparer<OrderCache>.Default.Equals(cache, __cache_HBrIjcf46D8N69OtnEzntV))
                    result = new Order(this) { __cache_HBrIjcf46D8N69OtnEzntV = cache };
            }
            else
            {
                __cache_HBrIjcf46D8N69OtnEzntV = cache;
            }
            return result;
        }

        public Order __Create__(VL.Core.NodeContext Node_Context)
        {
            // Guards against stack exhaustion before clearing the cache.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __cache_HBrIjcf46D8N69OtnEzntV = null;
            return this;
        }

        public Order __CreateDefault__()
        {
            __cache_HBrIjcf46D8N69OtnEzntV = null;
            return this;
        }

        public void Dispose()
        {
            // Passes the possibly null cache to the shielded disposal helper.
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_HBrIjcf46D8N69OtnEzntV);
        }

        void IDisposable.Dispose()
        {
            // Ensures a service registry is current while Dispose runs, using this node's own if
            // none is.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public Order()
        {
        }

        public Order(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public Order(Order other) : base(other)
        {
            // The copy starts with the same cache reference as its source.
            __cache_HBrIjcf46D8N69OtnEzntV = other.__cache_HBrIjcf46D8N69OtnEzntV;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Reads the cache from values by its field name, falling back to the current field,
            // and routes it through __WITH__.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<OrderCache>(values, "__cache_HBrIjcf46D8N69OtnEzntV", ref __cache_HBrIjcf46D8N69OtnEzntV));
        }

        internal Order __WITH__(OrderCache cache)
        {
            var result = this;
            if (__GetContext__().IsImmutable)
            {
                // Same immutable rule as Update: an unchanged cache returns this instance
                // unchanged.
                if (!EqualityComparer<OrderCache>.Default.Equals(cache, __cache_HBrIjcf46D8N69OtnEzntV))
                    result = new Order(this) { __cache_HBrIjcf46D8N69OtnEzntV = cache };
            }
            else
            {
                __cache_HBrIjcf46D8N69OtnEzntV = cache;
            }
            return result;
        }
    }
}
