/*
 * Two shader-graph nodes for buffers: one wraps a Stride buffer in a buffer declaration, and one
 * reads an item from a declared buffer at an index and stores it in a shader variable. Both follow
 * the same update cycle. Update takes the cache, creating it with a null output if none exists,
 * and rebuilds the output only when the inputs change. Otherwise it reuses the cached output. It
 * then hands the cache to WithFields. In an immutable context WithFields returns a changed copy
 * rather than mutating, so callers must keep the instance Update returns.
 */
using System;
using System.Collections.Generic;

using VL.AppServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Core;
using VL.Model;
using VL.Stride.Shaders.ShaderFX;

using _CoreLibBasics_.Control;

using CreateDefaultAttribute = VL.Core.CompilerServices.CreateDefaultAttribute;
using CreateNewAttribute = VL.Core.CompilerServices.CreateNewAttribute;
using NameAttribute = VL.Core.CompilerServices.NameAttribute;
using PinAttribute = VL.Core.CompilerServices.PinAttribute;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Buffer
{
    /// <summary>
    /// Get an item's value from the buffer according to the given index.
    /// </summary>
    [Serializable]
    [Name("GetItemRWBuffer")]
    public sealed class GetItemRWBuffer<T> : PatchedObject, IDisposable
    {
        /// <summary>
        /// Slot name given to DeclAndSetVar for every item variable; being static, it is shared by
        /// all instances with the same T.
        /// </summary>
        public static string RwBufferItemSlot = "RWBufferItem";

        /// <summary>
        /// Remembers the last buffer declaration and index variable together with the item variable
        /// built from them; null until the first Update.
        /// </summary>
        public CacheManager<ValueTuple<DeclBuffer, SetVar<uint>>, ValueTuple<SetVar<T>>> __cache_QRCe5kyf43yOxsnesh7Rl7;

        public GetItemRWBuffer()
        {
        }

        public GetItemRWBuffer(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Used by WithFields to make copies; the copy holds the same cache reference as other.
        /// </summary>
        public GetItemRWBuffer(GetItemRWBuffer<T> other) : base(other)
        {
            __cache_QRCe5kyf43yOxsnesh7Rl7 = other.__cache_QRCe5kyf43yOxsnesh7Rl7;
        }

        /// <summary>
        /// The returned instance may differ from this when the context is immutable, so the caller
        /// must replace its reference with it.
        /// </summary>
        public GetItemRWBuffer<T> Update(DeclBuffer Buffer_In, SetVar<uint> Index_In, out SetVar<T> Output_Out)
        {
            var context = __GetContext__();

            var cache = __cache_QRCe5kyf43yOxsnesh7Rl7
                ?? new CacheManager<ValueTuple<DeclBuffer, SetVar<uint>>, ValueTuple<SetVar<T>>>(ValueTuple.Create<SetVar<T>>(null));

            ValueTuple<DeclBuffer, SetVar<uint>> inputs = (Buffer_In, Index_In);
            var outputs = cache.Outputs;

            // Rebuilding only on changed inputs means repeated updates with the same buffer and
            // index return the very same SetVar object.
            if (cache.InputsChanged(inputs))
            {
                // Extracts the index from Index_In, with (uint)0 supplied as the fallback value.
                Variables._Operations_.GetVarValue(Index_In, (uint)0, out var indexVar);
                // Wraps a GetItemBuffer<T> over the buffer and the extracted index in a new
                // variable declared under RwBufferItemSlot.
                Variables._Operations_.DeclAndSetVar<GetItemBuffer<T>, T>(RwBufferItemSlot, new GetItemBuffer<T>(Buffer_In, indexVar, true, false), out SetVar<T> itemVar);
                outputs = ValueTuple.Create(itemVar);
                // Storing the new outputs in the cache is what lets later unchanged updates return
                // this same itemVar.
                cache = cache.Update(inputs, context.IsImmutable, false, null, outputs);
            }
            else
            {
                // Records the inputs only; the returned cache is not reassigned here, so
                // WithFields sees the existing field and, in an immutable context, returns this.
                cache.Update(inputs, context.IsImmutable, false);
            }

            Output_Out = outputs.Item1;
            return WithFields(cache);
        }

        #region Create & Dispose
        /// <summary>
        /// Builds the node with a fresh identity; the cache stays null until the first Update
        /// creates it.
        /// </summary>
        [CreateNew]
        public static GetItemRWBuffer<T> Create([Pin(Visibility = PinVisibility.Hidden)]NodeContext Node_Context)
        {
            var instance = new GetItemRWBuffer<T>(Node_Context, PatchedObject.NewIdentity());

            return instance;
        }
                
        [CreateDefault]
        public static GetItemRWBuffer<T> CreateDefault()
        {
            var instance = new GetItemRWBuffer<T>(NodeContext.Default, PatchedObject.NewIdentity());
                                
            return instance;
        }
                
        public void Dispose()
        {
            CompilationHelper.ShieldedDisposeForManagedFields(__cache_QRCe5kyf43yOxsnesh7Rl7);
        }

        /// <summary>
        /// Makes the node's service registry current, if none is, for the duration of disposal.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Takes the cache from the dictionary entry under that key when present, otherwise keeps
        /// the current one.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return WithFields(CompilationHelper.GetValueOrExisting(values, "__cache_QRCe5kyf43yOxsnesh7Rl7", ref __cache_QRCe5kyf43yOxsnesh7Rl7));
        }

        /// <summary>
        /// Immutable context: returns this when the cache equals the current field, else a copy
        /// holding the new cache. Mutable context: assigns the field and returns this.
        /// </summary>
        internal GetItemRWBuffer<T> WithFields(CacheManager<ValueTuple<DeclBuffer, SetVar<uint>>, ValueTuple<SetVar<T>>> cache)
        {
            if (__GetContext__().IsImmutable)
            {
                if (EqualityComparer<CacheManager<ValueTuple<DeclBuffer, SetVar<uint>>, ValueTuple<SetVar<T>>>>.Default.Equals(cache, __cache_QRCe5kyf43yOxsnesh7Rl7))
                    return this;

                var copy = new GetItemRWBuffer<T>(this);
                copy.__cache_QRCe5kyf43yOxsnesh7Rl7 = cache;
                return copy;
            }

            __cache_QRCe5kyf43yOxsnesh7Rl7 = cache;
            return this;
        }
    }

    /// <summary>
    /// Define a Read Only Buffer ressource for use in this shader.
    /// </summary>
    [Serializable]
    [Name("BufferIn")]
    public sealed class BufferIn : PatchedObject, IDisposable
    {
        /// <summary>
        /// Reports through justOpened whether this is the node's first update since it opened,
        /// which forces the declaration to be built.
        /// </summary>
        public OnOpenControl __p_MWH3D7MMtBaMVEexcyUv2T;

        /// <summary>
        /// Its input tuple is empty, so changes of the Stride buffer never cause a rebuild; only
        /// justOpened or the cache's own change check do.
        /// </summary>
        public CacheManager<ValueTuple, ValueTuple<DeclBuffer>> __cache_K8iG1jdLKoeMVjD7aVMpcg;

        public BufferIn()
        {
        }

        public BufferIn(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public BufferIn(BufferIn other) : base(other)
        {
            __p_MWH3D7MMtBaMVEexcyUv2T = other.__p_MWH3D7MMtBaMVEexcyUv2T;
            __cache_K8iG1jdLKoeMVjD7aVMpcg = other.__cache_K8iG1jdLKoeMVjD7aVMpcg;
        }

        public BufferIn Update(global::Stride.Graphics.Buffer Value_In, out DeclBuffer Output_Out)
        {
            var context = __GetContext__();

            var onOpen = __p_MWH3D7MMtBaMVEexcyUv2T.Update(false, out var justOpened);

            var cache = __cache_K8iG1jdLKoeMVjD7aVMpcg
                ?? new CacheManager<ValueTuple, ValueTuple<DeclBuffer>>(ValueTuple.Create<DeclBuffer>(null));

            var inputs = ValueTuple.Create();
            var outputs = cache.Outputs;

            // The declaration is created once and then kept, so shader code referring to it stays
            // the same while the bound buffer varies.
            if (justOpened || cache.InputsChanged(inputs))
            {
                outputs = ValueTuple.Create(new DeclBuffer(""));
                cache = cache.Update(inputs, context.IsImmutable, false, null, outputs);
            }
            else
            {
                cache.Update(inputs, context.IsImmutable, false);
            }

            var declBuffer = outputs.Item1;
            // Resource is assigned on every update, even when the declaration is reused, so a
            // different Value_In reaches the existing declaration without building a new one.
            declBuffer.Resource = Value_In;
            Output_Out = declBuffer;

            return WithFields(onOpen, cache);
        }

        #region Create & Dispose
        [CreateNew]
        public static BufferIn Create([Pin(Visibility = PinVisibility.Hidden)]NodeContext Node_Context)
        {
            var instance = new BufferIn(Node_Context, PatchedObject.NewIdentity());

            // The OnOpenControl gets its own sub-context of the node context.
            instance.__p_MWH3D7MMtBaMVEexcyUv2T = OnOpenControl.Create(Node_Context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "MWU6K1XVeMzUAWfhhcHc6X", 336121u));

            return instance;
        }

        [CreateDefault]
        public static BufferIn CreateDefault()
        {
            var instance = new BufferIn(NodeContext.Default, PatchedObject.NewIdentity());

            // Default instances use OnOpenControl's default instance instead of a sub-context.
            instance.__p_MWH3D7MMtBaMVEexcyUv2T = OnOpenControl.CreateDefault();

            return instance;
        }

        /// <summary>
        /// Both fields are passed to the shielded disposal helper, the open-detection control first
        /// and then the cache.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.ShieldedDisposeForManagedFields(__p_MWH3D7MMtBaMVEexcyUv2T);
            CompilationHelper.ShieldedDisposeForManagedFields(__cache_K8iG1jdLKoeMVjD7aVMpcg);
        }

        void IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        #endregion

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return WithFields(
                CompilationHelper.GetValueOrExisting(values, "__p_MWU6K1XVeMzUAWfhhcHc6X", ref __p_MWH3D7MMtBaMVEexcyUv2T),
                CompilationHelper.GetValueOrExisting(values, "__cache_K8iG1jdLKoeMVjD7aVMpcg", ref __cache_K8iG1jdLKoeMVjD7aVMpcg));
        }

        /// <summary>
        /// Returns this only when both the control and the cache equal the current fields; a
        /// difference in either produces a copy in an immutable context.
        /// </summary>
        internal BufferIn WithFields(OnOpenControl onOpen, CacheManager<ValueTuple, ValueTuple<DeclBuffer>> cache)
        {
            if (__GetContext__().IsImmutable)
            {
                if (EqualityComparer<OnOpenControl>.Default.Equals(onOpen, __p_MWH3D7MMtBaMVEexcyUv2T)
                    && EqualityComparer<CacheManager<ValueTuple, ValueTuple<DeclBuffer>>>.Default.Equals(cache, __cache_K8iG1jdLKoeMVjD7aVMpcg))
                    return this;

                var copy = new BufferIn(this);
                copy.__p_MWH3D7MMtBaMVEexcyUv2T = onOpen;
                copy.__cache_K8iG1jdLKoeMVjD7aVMpcg = cache;
                return copy;
            }

            __p_MWH3D7MMtBaMVEexcyUv2T = onOpen;
            __cache_K8iG1jdLKoeMVjD7aVMpcg = cache;
            return this;
        }
    }
}
