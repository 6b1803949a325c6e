/*
 * Builds a draw effect from two shader-graph roots, one for the vertex stage and one for the pixel
 * stage, and feeds it a transformation on every Update. Update sends the pair of roots through an
 * EffectCache. When the pair differs from the cached one, it gets a graphics device from a
 * restored or new holder, turns each root into a final shader graph, composes a draw shader from
 * the two and creates a new effect. Otherwise it reuses the cached effect. The resulting cache is
 * written back in place, or into a copy of the object when the node context is immutable, and
 * Dispose hands the cache to shielded disposal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;
using Stride.Rendering;
using Stride.Rendering.Materials;
using VL.AppServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Stride.Shaders.ShaderFX;
using VL.Stride.Shaders.ShaderFX.Control;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX
{
    using EffectCache = CacheManager<ValueTuple<SetVar<Vector4>, SetVar<Vector4>>, ValueTuple<CustomEffect_C>>;

    [Serializable]
    [Name("DrawFXGraph")]
    public sealed class DrawFXGraph : PatchedObject, IDisposable
    {
        /// <summary>
        /// Static, so it is shared by every instance. Update reads it as disposeOutputs: when true,
        /// a rebuild disposes the previous effect before making a new one, and the flag is also
        /// passed to each cache.Update call.
        /// </summary>
        public static bool __slot_BBEVNRo8Z0IMSPNtpopoTU = true;

        /// <summary>
        /// Cache keyed on the (vertex root, pixel root) pair. It holds one effect plus the device
        /// holder as its state, and is null until the first Update creates it.
        /// </summary>
        public EffectCache __cache_Icl8SZuU5kLOvKQBENE8qA;

        public DrawFXGraph()
        {
        }

        public DrawFXGraph(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Shares the same cache reference. Immutable-context paths use this copy to return a new
        /// instance carrying a changed cache.
        /// </summary>
        public DrawFXGraph(DrawFXGraph other) : base(other)
        {
            __cache_Icl8SZuU5kLOvKQBENE8qA = other.__cache_Icl8SZuU5kLOvKQBENE8qA;
        }

        [CreateNew]
        public static DrawFXGraph Create(NodeContext Node_Context)
        {
            var instance = new DrawFXGraph(Node_Context, NewIdentity());
            // __Create__ clears the cache, so the first Update starts from a freshly seeded one.
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        public static DrawFXGraph CreateDefault()
        {
            var instance = new DrawFXGraph(NodeContext.Default, NewIdentity());
            return instance.__CreateDefault__();
        }

        public DrawFXGraph __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing when node creation
            // nests too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            __cache_Icl8SZuU5kLOvKQBENE8qA = null;
            return this;
        }

        public DrawFXGraph __CreateDefault__()
        {
            __cache_Icl8SZuU5kLOvKQBENE8qA = null;
            return this;
        }

        public DrawFXGraph Update(
            Matrix Transformation_In,
            SetVar<Vector4> Vertex_Root_In,
            SetVar<Vector4> Pixel_Root_In,
            out CustomEffect_C Output_Out,
            out string Last_Error_Out)
        {
            var nodeContext = __GetContext__();
            var disposeOutputs = __slot_BBEVNRo8Z0IMSPNtpopoTU;

            _Operations_.SetTransforms(
                _CoreLibBasics_.Primitive.Delegates.Delegate__3_MG_1._Operations_.CreateDefault<ParameterCollection, RenderView, RenderDrawContext, ParameterCollection, __AdaptiveImplementations__IeOwK5mcmYGQCVIub1SUlp>(),
                Transformation_In,
                out var setTransforms);

            // A new cache is seeded with a default effect, so Outputs holds a usable effect before
            // any rebuild has stored one.
            var cache = __cache_Icl8SZuU5kLOvKQBENE8qA ?? new EffectCache(ValueTuple.Create(CustomEffect_C.CreateDefault()));
            var inputs = (Vertex_Root_In, Pixel_Root_In);
            var outputs = cache.Outputs;

            // Example: if both roots are the same as on the previous call, nothing is recompiled
            // and only the cache's bookkeeping is updated in the else branch.
            if (cache.InputsChanged(inputs))
            {
                if (disposeOutputs)
                    cache.DisposeOutputs();

                // Null means the cache has no device holder yet, so one is created together with
                // its own graphics device node.
                var state = CompilationHelper.Restore<GraphicsDeviceHolder>(cache.State, nodeContext);
                if (state == null)
                {
                    state = new GraphicsDeviceHolder();
                    state.GraphicsDevice = _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb.Create(
                        nodeContext.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "MeDBvoqamA9RHjFTkUAA9p", 342759u));
                }
                var updatedGraphicsDevice = state.GraphicsDevice.Update(out var device);

                // Reads the root variable's value, falling back to a default Vector4. It then
                // wraps the final graph, built with an empty sequence of extra nodes, in a Do so
                // the value is produced after that graph.
                Variables._Operations_.GetVarValue<Vector4>(Vertex_Root_In, _CoreLibBasics_._3D.Vector4._Operations_.CreateDefault(), out var mVar);
                var post_shading_call_Vertex = ShaderGraph.BuildFinalShaderGraph(
                    mVar,
                    _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<IComputeNode>()
                );
                var cs_post_Vertex = new Do<Vector4>(post_shading_call_Vertex, mVar);

                Variables._Operations_.GetVarValue<Vector4>(Pixel_Root_In, _CoreLibBasics_._3D.Vector4._Operations_.CreateDefault(), out var mVarPixel);
                var post_shading_call_Pixel = ShaderGraph.BuildFinalShaderGraph(
                    mVarPixel,
                    _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<IComputeNode>()
                );
                var cs_post_Pixel = new Do<Vector4>(post_shading_call_Pixel, mVarPixel);

                var shader = ShaderGraph.ComposeDrawShader(device, cs_post_Vertex, cs_post_Pixel);

                var effect = CustomEffect_C.Create(nodeContext.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "Tsv9fHYsR1kK7AGRxeXSa9", 342735u), shader);

                // In an immutable context the restored holder is not mutated. A copy is made only
                // if the device node changed; otherwise the existing holder is kept.
                if (nodeContext.IsImmutable)
                {
                    if (!EqualityComparer<_VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb>.Default.Equals(updatedGraphicsDevice, state.GraphicsDevice))
                        state = new GraphicsDeviceHolder(state) { GraphicsDevice = updatedGraphicsDevice };
                }
                else
                {
                    state.GraphicsDevice = updatedGraphicsDevice;
                }

                outputs = ValueTuple.Create(effect);
                // Stores the new inputs, state and effect so that later calls with the same roots
                // skip this branch.
                cache = cache.Update(inputs, nodeContext.IsImmutable, disposeOutputs, state, outputs);
            }
            else
            {
                cache.Update(inputs, nodeContext.IsImmutable, disposeOutputs);
            }

            // The effect, cached or new, is updated with the transforms on every call, and its
            // error text is passed out unchanged.
            Output_Out = outputs.Item1.Update(setTransforms, out var id, out var error, out var _);
            Last_Error_Out = error;

            var result = this;
            // Immutable contexts get a new instance only when the cache differs by default
            // equality. Mutable contexts overwrite the field in place.
            if (nodeContext.IsImmutable)
            {
                if (!EqualityComparer<EffectCache>.Default.Equals(cache, __cache_Icl8SZuU5kLOvKQBENE8qA))
                    result = new DrawFXGraph(this) { __cache_Icl8SZuU5kLOvKQBENE8qA = cache };
            }
            else
            {
                __cache_Icl8SZuU5kLOvKQBENE8qA = cache;
            }
            return result;
        }

        public void Dispose()
        {
            CompilationHelper.ShieldedDisposeForManagedFields(__cache_Icl8SZuU5kLOvKQBENE8qA);
        }

        void IDisposable.Dispose()
        {
            // Makes this node's service registry current if none is, so disposal runs with its
            // services available.
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes the cache from the dictionary under its field name, or keeps the current one,
            // and applies it through __WITH__.
            return __WITH__(CompilationHelper.GetValueOrExisting<EffectCache>(values, "__cache_Icl8SZuU5kLOvKQBENE8qA", ref __cache_Icl8SZuU5kLOvKQBENE8qA));
        }

        internal DrawFXGraph __WITH__(EffectCache cache)
        {
            var result = this;
            if (__GetContext__().IsImmutable)
            {
                if (!EqualityComparer<EffectCache>.Default.Equals(cache, __cache_Icl8SZuU5kLOvKQBENE8qA))
                    result = new DrawFXGraph(this) { __cache_Icl8SZuU5kLOvKQBENE8qA = cache };
            }
            else
            {
                __cache_Icl8SZuU5kLOvKQBENE8qA = cache;
            }
            return result;
        }

        /// <summary>
        /// Serializable because it is kept as the cache's state. Disposing the holder disposes its
        /// device node.
        /// </summary>
        [Serializable]
        private sealed class GraphicsDeviceHolder : IDisposable
        {
            public _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb GraphicsDevice;

            public GraphicsDeviceHolder()
            {
            }

            public GraphicsDeviceHolder(GraphicsDeviceHolder other)
            {
                GraphicsDevice = other.GraphicsDevice;
            }

            void IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields(GraphicsDevice);
            }
        }
    }
}
