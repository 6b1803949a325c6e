/*
 * Applies an insert operation to an input texture, or passes the input through unchanged when the
 * input is null or Apply is false. Update restores per-node state, which holds an InsertCore
 * instance and a cache keyed on Position. The translation matrix is rebuilt only when Position
 * changes, then handed with both textures, the input size and the anchor to the core's Update. In
 * an immutable context any state change yields a new Insert and a new state container; in a
 * mutable one the fields are overwritten in place. Disposing releases whatever State holds.
 */
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.AppServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Core;
using VL.Lib.Mathematics;
using InsertCore = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.InsertCore_P;

namespace _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils
{
    [Serializable]
    public sealed class Insert : PatchedObject, IDisposable
    {
        public object State;

        /// <summary>
        /// Position is multiplied by this per component before becoming a translation, so position
        /// (10, 5) gives (0.1, -0.05) and the y direction is flipped.
        /// </summary>
        public static Vector2 DefaultOffset = new Vector2(0.01f, -0.01f);

        public static Insert Create(NodeContext Node_Context)
        {
            var insert = new Insert(Node_Context, PatchedObject.NewIdentity());
            return insert.__Create__(Node_Context);
        }

        public static Insert CreateDefault()
        {
            var insert = new Insert(NodeContext.Default, PatchedObject.NewIdentity());
            return insert.__CreateDefault__();
        }

        public Insert Update(Texture Input_In, Texture Input_2_In, Int2 Position_In, RectangleAnchor Anchor_In, bool Apply_In, out Texture Output_Out)
        {
            var ctx = __GetContext__();
            // When this is false, no state is created or touched and Output_Out is simply
            // Input_In.
            var apply = Input_In != null && Apply_In;
            Texture output;
            var state = CompilationHelper.Restore<InsertState>(State, ctx);

            if (apply)
            {
                // The core is created lazily, so a node that never applies never allocates one.
                if (state == null)
                {
                    state = new InsertState();
                    state.Core = InsertCore.Create(ctx.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "UgcfLuY9QhnBvj2NcraPGD", 333875u));
                }

                var texSize = new Int2(Input_In.ViewWidth, Input_In.ViewHeight);

                var cache = state.Cache;
                if (cache == null)
                    cache = new CacheManager<ValueTuple<Int2>, ValueTuple<Matrix>>(ValueTuple.Create(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault()));

                var inputs = ValueTuple.Create(Position_In);
                var outputs = cache.Outputs;
                // The matrix is recomputed only when Position differs from the cached inputs;
                // otherwise the previously stored outputs are reused.
                if (cache.InputsChanged(inputs))
                {
                    // Position (10, 5) becomes translateTexPos (0.1, -0.05), which Translate then
                    // applies to a default matrix.
                    _CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply((Vector2)Position_In, DefaultOffset, out var translateTexPos);
                    _CoreLibBasics_._2D.Transform._Operations_.Translate(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), translateTexPos, out var mtx);
                    outputs = ValueTuple.Create(mtx);
                    cache = cache.Update(inputs, ctx.IsImmutable, false, null, outputs);
                }
                else
                {
                    cache.Update(inputs, ctx.IsImmutable, false);
                }

                var core = state.Core.Update(Input_In, Input_2_In, texSize, outputs.Item1, Anchor_In, out var coreOutput);
                output = coreOutput;

                if (ctx.IsImmutable)
                {
                    // The container is copied only if the cache or core instance actually changed,
                    // so an unchanged call keeps the same state reference.
                    if (!Equals(cache, state.Cache) || !Equals(core, state.Core))
                    {
                        state = new InsertState(state);
                        state.Cache = cache;
                        state.Core = core;
                    }
                }
                else
                {
                    state.Cache = cache;
                    state.Core = core;
                }
            }
            else
            {
                output = Input_In;
            }

            Output_Out = output;

            var result = this;
            if (ctx.IsImmutable)
            {
                // Because unchanged state keeps its reference, this comparison returns the same
                // Insert instance when nothing changed.
                if (!EqualityComparer<object>.Default.Equals(state, State))
                {
                    result = new Insert(this);
                    result.State = state;
                }
            }
            else
            {
                State = state;
            }
            return result;
        }

        public Insert __Create__(NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        public Insert __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
            CompilationHelper.ShieldedDisposeForManagedFields(State);
        }

        void IDisposable.Dispose()
        {
            // The node's service registry is made current if none is, so disposal of state runs
            // with those services available.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public Insert()
        {
        }

        public Insert(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public Insert(Insert other) : base(other)
        {
            // Copies share the same State reference; only the wrapper is new.
            State = other.State;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes State from the dictionary, or keeps the current value when absent, then
            // applies the same copy-on-change rule as Update.
            return __WITH__(CompilationHelper.GetValueOrExisting<object>(values, nameof(State), ref State));
        }

        internal Insert __WITH__(object state)
        {
            var result = this;
            if (__GetContext__().IsImmutable)
            {
                if (!EqualityComparer<object>.Default.Equals(state, State))
                {
                    result = new Insert(this);
                    result.State = state;
                }
            }
            else
            {
                State = state;
            }
            return result;
        }

        [Serializable]
        private sealed class InsertState : IDisposable
        {
            public InsertCore Core;

            public CacheManager<ValueTuple<Int2>, ValueTuple<Matrix>> Cache;

            public InsertState()
            {
            }

            public InsertState(InsertState other)
            {
                Core = other.Core;
                Cache = other.Cache;
            }

            void IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields(Core);
                CompilationHelper.ShieldedDisposeForManagedFields(Cache);
            }
        }
    }
}
