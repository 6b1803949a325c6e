/*
 * Loads a texture from a file path onto a Stride graphics device and caches it, so the file is
 * read again only when the path or the sRGB flag changes. Update packs both inputs into a key and
 * asks the cache manager whether they differ from the last call; only then does it check the file,
 * ask the device for its color space, pick the sRGB flag and load the texture. Per-call state
 * (device nodes, the switch spread, a nested state for the loading branch) travels inside the
 * cache manager, and the texture comes back through the cache outputs. When the node context is
 * immutable, every change yields a new copy of the instance instead of writing fields in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;


namespace _VL_Stride_Graphics_.Stride.Textures
{
    /// <summary>
    /// The cache manager field is the only instance state; the two static defaults and the static
    /// slot are shared by every instance.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 329192u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "HrZ7v1TOZ75ODnvgAMM5aV", Name = "TextureReader")]
    [VL.Core.CompilerServices.NameAttribute("TextureReader")]
    [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)(8))]
    public sealed class TextureReader_HrZ7v1TOZ75ODnvgAMM5aV : VL.Core.PatchedObject, System.IDisposable
    {
        /// <summary>
        /// Creation goes through two steps: the constructor binds the context and a fresh identity,
        /// then __Create__ resets the cache so the first Update always builds a new cache manager.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "T4EZkIaf1RsLSssJiOPtp0", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)(12))]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)(0), true, (VL.Model.PinGroupKind)(0), 0)]
        public static TextureReader_HrZ7v1TOZ75ODnvgAMM5aV Create([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)(2), false, (VL.Model.PinGroupKind)(0), 0)] VL.Core.NodeContext Node_Context)
        {
            var result = new TextureReader_HrZ7v1TOZ75ODnvgAMM5aV(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // The instance returned by __Create__ is returned, which is the same object.
            return result.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Same two-step creation as Create, but bound to the default node context for callers that
        /// have none.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)(12))]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)(0), true, (VL.Model.PinGroupKind)(0), 0)]
        public static TextureReader_HrZ7v1TOZ75ODnvgAMM5aV CreateDefault()
        {
            var result = new TextureReader_HrZ7v1TOZ75ODnvgAMM5aV(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return result.__CreateDefault__();
        }
        
        /// <summary>
        /// The texture is recomputed only when the (path, sRGB) key changes. Otherwise the cached
        /// texture is returned as is, even if the file on disk has changed since.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "OdM1DPsGPpwLebMoJTEGak", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)(12))]
        [return: VL.Core.CompilerServices.PinAttribute("State Output", (VL.Model.PinVisibility)(0), true, (VL.Model.PinGroupKind)(0), 0)]
        public TextureReader_HrZ7v1TOZ75ODnvgAMM5aV Update(VL.Lib.IO.Path File_Path_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Is_sRGB_In, [VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)(0), false, (VL.Model.PinGroupKind)(0), 0)] out global::Stride.Graphics.Texture Output_Out)
        {
            var __result__ = this;
            var context = __GetContext__();
            // Taken from a static slot initialised to true, so it reads the same for every
            // instance; when it is true, old outputs are disposed before a reload.
            var dirty = __slot_TEgjVpsQT2KNzm42VaVMPF;
            var cacheStateChanged = 0;
            var __cacheManager__ = __cache_C6YNksUnSUmLDbeUjl275a;
            // After creation the field is null, so the first call builds a manager whose initial
            // outputs are a tuple holding a null texture.
            if (__cacheManager__ is null)
            {
                __cacheManager__ = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<VL.Lib.IO.Path, bool>, System.ValueTuple<global::Stride.Graphics.Texture>>
                (
                    default(System.ValueTuple<global::Stride.Graphics.Texture>)
                );
            }
            // The key pairs path and flag, so switching only the sRGB flag for the same file still
            // triggers a reload.
            var cacheInput = new System.ValueTuple<VL.Lib.IO.Path, bool>
            (
                File_Path_In
                , Is_sRGB_In
            );
            var cacheOutputs = __cacheManager__.Outputs;
            global::Stride.Graphics.Texture Output_Out_Out;
            TextureReader_HrZ7v1TOZ75ODnvgAMM5aV __state__;
            // cacheStateChanged is set to 0 just above and not changed, so the branch is taken
            // exactly when InputsChanged reports a different key.
            if (cacheStateChanged != 0 || __cacheManager__.InputsChanged(cacheInput))
            {
                // Disposes the texture from the previous load before a new one replaces it in the
                // outputs.
                if (dirty)
                {
                    __cacheManager__.DisposeOutputs();
                }
                // Gets back the UpdateState stored with the previous recompute; it is null on the
                // first recompute.
                var __state__Cached = VL.AppServices.CompilationHelper.Restore<UpdateState>(__cacheManager__.State, context);
                bool __FileExists;
                _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb __GraphicsDeviceNode;
                global::Stride.Graphics.GraphicsDevice __GraphicsDevice;
                global::Stride.Graphics.ColorSpace __ColorSpace;
                bool __IsLinear;
                bool __False;
                VL.Core.Utils.CollectionBuilders.SpreadBuilder<bool> __0_TrueFalseBuilder;
                VL.Lib.Collections.Spread<bool> __0_TrueFalse;
                bool chosenIsSRgb;
                global::Stride.Graphics.Texture __Read_Texture;
                TextureReader_HrZ7v1TOZ75ODnvgAMM5aV.DeviceState deviceState;
                // First recompute: creates the device node that supplies the device used for the
                // color-space check, kept in Device so later recomputes reuse it.
                if(__state__Cached == null)
                {
                    __state__Cached = new UpdateState()
                    {
                        Device = null,
                        SwitchInputs = null,
                    };
                    _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb action_001 = _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb.Create(context.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "A3xbbVfaSNkC9YWUiraEaO", 329477));
                    __state__Cached.Device = action_001;
                }
                _CoreLibBasics_.IO.Path._Operations_.Exists(in File_Path_In, out __FileExists);
                // Turns the flag into a switch index: false gives 0 and true gives 1.
                var __Boolean_Int32_Boolean = System.Convert.ToInt32(Is_sRGB_In);
                __GraphicsDeviceNode = __state__Cached.Device.Update(out __GraphicsDevice);
                var __ColorSpace_ColorSpace = __GraphicsDevice.ColorSpace;
                __ColorSpace = global::Stride.Graphics.ColorSpace.Linear;
                // True only when the device works in linear color space; with any other color
                // space, sRGB loading is turned off below.
                __IsLinear = __ColorSpace_ColorSpace == __ColorSpace;
                __False = false;
                // Gets a builder for two items, handing it the spread from the last recompute; the
                // spread it commits is stored back as SwitchInputs.
                __0_TrueFalseBuilder = VL.Core.Utils.CollectionBuilders.GetBuilder<bool>(__state__Cached.SwitchInputs, 2);
                __0_TrueFalseBuilder.Add(__False);
                __0_TrueFalseBuilder.Add(__IsLinear);
                __0_TrueFalse = __0_TrueFalseBuilder.Commit();
                // Picks from [false, IsLinear] by the index from Is_sRGB_In. Example: Is_sRGB_In
                // true with a linear device gives index 1 and true; Is_sRGB_In false gives index 0
                // and false whatever the device.
                _CoreLibBasics_.Control._Operations_.Switch<bool, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(__Boolean_Int32_Boolean, __0_TrueFalse, out chosenIsSRgb);
                // The loading branch keeps its own DeviceState, stored untyped as NestedState and
                // restored here; it stays null until a load is first tried.
                deviceState = VL.AppServices.CompilationHelper.Restore<DeviceState>(__state__Cached.NestedState, context);
                // A missing file gives a null texture and no load attempt; the nested state is
                // then passed on unchanged.
                if (__FileExists)
                {
                    _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb __GraphicsDeviceNode_con;
                    global::Stride.Graphics.GraphicsDevice __GraphicsDevice_con;
                    string __Path_string;
                    global::Stride.Graphics.TextureFlags __TextureFlags;
                    global::Stride.Graphics.GraphicsResourceUsage __GraphicsResourceUsage;
                    // The loading branch creates its own device node under a separate sub-context,
                    // apart from the one used for the color-space check.
                    if(deviceState == null)
                    {
                        deviceState = new DeviceState();
                        _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb action_001 = _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb.Create(context.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "H3t084bLbS4NhueaSOd7TF", 329280));
                        deviceState.Device = action_001;
                    }
                    __GraphicsDeviceNode_con = deviceState.Device.Update(out __GraphicsDevice_con);
                    // Load takes a plain string path, so the path value is converted first.
                    _CoreLibBasics_.IO.Path._Operations_.ToString(in File_Path_In, out __Path_string);
                    // Both settings come from static fields read on each load, so changing them
                    // affects every later load in every instance.
                    __TextureFlags = DefaultTextureFlags;
                    __GraphicsResourceUsage = DefaultResourceUsage;
                    // The resulting texture becomes the only cached output and is what Output
                    // returns until the key changes again.
                    __Read_Texture = VL.Stride.Graphics.TextureExtensions.Load(__GraphicsDevice_con, __Path_string, __TextureFlags, __GraphicsResourceUsage, chosenIsSRgb);
                    // Immutable contexts get a new DeviceState only if the node returned by Update
                    // differs from the stored one; otherwise the same object is kept.
                    if (__result__.__GetContext__().IsImmutable)
                    {
                        deviceState = System.Collections.Generic.EqualityComparer<_VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb>.Default.Equals(__GraphicsDeviceNode_con, deviceState.Device) ? deviceState : new DeviceState(deviceState)
                        {
                            Device = __GraphicsDeviceNode_con
                        };
                    }
                    else
                    {
                        deviceState.Device = __GraphicsDeviceNode_con;
                    }
                }
                else
                {
                    __Read_Texture = null;
                }
                // Same copy-on-change rule for UpdateState: it is copied only when the device
                // node, the spread or the nested state differ from the stored values.
                if (__result__.__GetContext__().IsImmutable)
                {
                    __state__Cached = System.Collections.Generic.EqualityComparer<_VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb>.Default.Equals(__GraphicsDeviceNode, __state__Cached.Device) && System.Collections.Generic.EqualityComparer<VL.Lib.Collections.Spread<bool>>.Default.Equals(__0_TrueFalse, __state__Cached.SwitchInputs) && System.Collections.Generic.EqualityComparer<object>.Default.Equals(deviceState, __state__Cached.NestedState) ? __state__Cached : new UpdateState(__state__Cached)
                    {
                        Device = __GraphicsDeviceNode,
                        SwitchInputs = __0_TrueFalse,
                        NestedState = deviceState,
                    };
                }
                else
                {
                    __state__Cached.Device = __GraphicsDeviceNode;
                    __state__Cached.SwitchInputs = __0_TrueFalse;
                    __state__Cached.NestedState = deviceState;
                }
                // Replaces the outputs with a one-item tuple; on the unchanged-key path the
                // outputs read earlier from the manager are used instead.
                cacheOutputs = System.ValueTuple.Create
                (
                    __Read_Texture
                );
                // Stores key, dirty flag, state and new outputs. The call may return a different
                // manager, so its result is kept and compared below.
                __cacheManager__ = __cacheManager__.Update
                (
                    cacheInput
                    , __result__.__GetContext__().IsImmutable, dirty
                    , __state__Cached
                    , cacheOutputs
                );
            }
            else
            {
                // Unchanged key: only the key and flags are passed on, and the stored state and
                // outputs stay as they are.
                __cacheManager__.Update
                (
                    cacheInput
                    , __result__.__GetContext__().IsImmutable, dirty
                );
            }
            Output_Out_Out = cacheOutputs.Item1;
            
            Output_Out = Output_Out_Out;
            __result__ = this;
            
            // Immutable: a copy carrying the new manager is returned only when the manager
            // changed, so callers must use the returned instance. Mutable: the field is updated in
            // place.
            if (__result__.__GetContext__().IsImmutable)
            {
                __result__ = !System.Collections.Generic.EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<VL.Lib.IO.Path, bool>, System.ValueTuple<global::Stride.Graphics.Texture>>>.Default.Equals(__cacheManager__, __cache_C6YNksUnSUmLDbeUjl275a)
                ? new TextureReader_HrZ7v1TOZ75ODnvgAMM5aV(this)
                {
                    __cache_C6YNksUnSUmLDbeUjl275a = __cacheManager__,
                }
                : __result__;
            }
            
            else
            {
                __cache_C6YNksUnSUmLDbeUjl275a = __cacheManager__;
            }
            return __result__;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)(12))]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)(0), true, (VL.Model.PinGroupKind)(0), 0)]
        public TextureReader_HrZ7v1TOZ75ODnvgAMM5aV __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)(2), false, (VL.Model.PinGroupKind)(0), 0)] VL.Core.NodeContext Node_Context)
        {
            var __result__ = this;
            // Throws InsufficientExecutionStackException early when the stack is nearly exhausted,
            // before any state is set.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var context = Node_Context;
            
            // Clears the cache so that the next Update builds a new cache manager.
            __cache_C6YNksUnSUmLDbeUjl275a = default;
            return __result__;
        }
        
        /// <summary>
        /// Same reset as __Create__; the default context is read into a local and not stored.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)(12))]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)(0), true, (VL.Model.PinGroupKind)(0), 0)]
        public TextureReader_HrZ7v1TOZ75ODnvgAMM5aV __CreateDefault__()
        {
            var __result__ = this;
            var context = VL.Core.NodeContext.Default;
            
            __cache_C6YNksUnSUmLDbeUjl275a = default;
            return __result__;
        }
        
        /// <summary>
        /// The empty try with the work in finally runs the disposal even when the thread is being
        /// aborted.
        /// </summary>
        public void Dispose()
        {
            var context = __GetContext__();
            
            
            try
            {
            }
            finally
            {
                // Passes the cache manager, which holds the stored state and the cached texture,
                // to the shielded disposal helper; a null cache is passed as is.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_C6YNksUnSUmLDbeUjl275a);
            }
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes this object's service registry current for the duration of Dispose when no
            // registry is current yet, and restores the previous state when the using block ends.
            using(var context = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public TextureReader_HrZ7v1TOZ75ODnvgAMM5aV()
        : base()
        {
        }

        public TextureReader_HrZ7v1TOZ75ODnvgAMM5aV(VL.Core.NodeContext context, uint identity)
        : base(context, identity)
        {
        }

        /// <summary>
        /// Copy constructor used by the immutable paths; it shares the same cache manager reference
        /// with the source rather than cloning it.
        /// </summary>
        public TextureReader_HrZ7v1TOZ75ODnvgAMM5aV(TextureReader_HrZ7v1TOZ75ODnvgAMM5aV other)
        : base(other)
        {
            __cache_C6YNksUnSUmLDbeUjl275a = other.__cache_C6YNksUnSUmLDbeUjl275a;
        }

        /// <summary>
        /// Takes the cache value from the dictionary under the field's name, or keeps the current
        /// one when the key is missing, then applies it through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            => __WITH__
            (
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__cache_C6YNksUnSUmLDbeUjl275a), ref __cache_C6YNksUnSUmLDbeUjl275a)
            );

        /// <summary>
        /// Follows the same rule as the end of Update: immutable contexts get a copy only when the
        /// given manager differs, mutable ones have the field overwritten.
        /// </summary>
        internal TextureReader_HrZ7v1TOZ75ODnvgAMM5aV __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<VL.Lib.IO.Path, bool>, System.ValueTuple<global::Stride.Graphics.Texture>> __cache_C6YNksUnSUmLDbeUjl275a)
        {
            var __result__ = this;
            if (__result__.__GetContext__().IsImmutable)
            {
                __result__ = !System.Collections.Generic.EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<VL.Lib.IO.Path, bool>, System.ValueTuple<global::Stride.Graphics.Texture>>>.Default.Equals(__cache_C6YNksUnSUmLDbeUjl275a, this.__cache_C6YNksUnSUmLDbeUjl275a)
                ? new TextureReader_HrZ7v1TOZ75ODnvgAMM5aV(this)
                {
                    __cache_C6YNksUnSUmLDbeUjl275a = __cache_C6YNksUnSUmLDbeUjl275a,
                }
                : __result__;
            }
            
            else
            {
                this.__cache_C6YNksUnSUmLDbeUjl275a = __cache_C6YNksUnSUmLDbeUjl275a;
            }
            return __result__;
        }
        
        /// <summary>
        /// Static and initialised to true, so every instance reads the same dirty value in Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 329606u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "TEgjVpsQT2KNzm42VaVMPF", Name = "__slot_TEgjVpsQT2KNzm42VaVMPF")]
        public static bool __slot_TEgjVpsQT2KNzm42VaVMPF = true;
        
        /// <summary>
        /// Null until the first Update; after that it holds the last key, the UpdateState and the
        /// cached texture.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 329202u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "C6YNksUnSUmLDbeUjl275a", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<VL.Lib.IO.Path, bool>, System.ValueTuple<global::Stride.Graphics.Texture>> __cache_C6YNksUnSUmLDbeUjl275a;
        /// <summary>
        /// Read from the serialized text "ShaderResource" once, when the static fields are
        /// initialised.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 329331u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "FluvDrXIP1iPUPZ7kmNSMy", Name = "Texture Flags", IsAutoGenerated = true)]
        public static global::Stride.Graphics.TextureFlags DefaultTextureFlags = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.TextureFlags>("ShaderResource", false, "Dky5PMnuvcKN4CxmfNs7Uv", "FluvDrXIP1iPUPZ7kmNSMy");
        
        /// <summary>
        /// Read from "Immutable" at the same time.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 329335u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "FHxkVBAXSfWOHp2BMH6P9k", Name = "Usage", IsAutoGenerated = true)]
        public static global::Stride.Graphics.GraphicsResourceUsage DefaultResourceUsage = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.GraphicsResourceUsage>("Immutable", false, "Dky5PMnuvcKN4CxmfNs7Uv", "FHxkVBAXSfWOHp2BMH6P9k");
        /// <summary>
        /// Holds what one recompute leaves for the next; copied with the copy constructor when the
        /// context is immutable.
        /// </summary>
        [System.Serializable]
        private sealed class UpdateState : System.IDisposable
        {
            [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 329477u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "A3xbbVfaSNkC9YWUiraEaO", Name = "GraphicsDevice", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb Device;
            [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<bool> SwitchInputs;
            /// <summary>
            /// Typed as object so it can hold a DeviceState or null, restored through
            /// Restore&lt;DeviceState&gt;.
            /// </summary>
            [VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
            public object NestedState;
            public UpdateState()
            {
            }
            /// <summary>
            /// Shallow copy: both instances share the device node and nested state until one is
            /// replaced.
            /// </summary>
            public UpdateState(UpdateState other)
            {
                Device = other.Device;
                SwitchInputs = other.SwitchInputs;
                NestedState = other.NestedState;
            }
            /// <summary>
            /// Disposes both device nodes, the outer one directly and the loading one through the
            /// nested state.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(Device);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(NestedState);
            }
        }
        
        /// <summary>
        /// State of the loading branch; it exists only after a recompute found the file.
        /// </summary>
        [System.Serializable]
        private sealed class DeviceState : System.IDisposable
        {
            [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 329280u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "H3t084bLbS4NhueaSOd7TF", Name = "GraphicsDevice", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb Device;
            public DeviceState()
            {
            }
            public DeviceState(DeviceState other)
            {
                Device = other.Device;
            }
            /// <summary>
            /// Disposes only the device node of the loading branch.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(Device);
            }
        }
    };
}
