/*
 * Builds two shader-input node types, each exposing a transformation key as a declared shader
 * variable read from a named constant buffer: WorldView yields a Matrix variable and Eye yields a
 * Vector4 variable. Each Update wraps its key in an InputValue together with the buffer name. It
 * passes that value and the class's static SlotName to _Operations_.DeclAndSetVar, then keeps the
 * resulting SetVar in a per-instance CacheManager keyed by the buffer name. The factories leave
 * the cache null so that the first Update creates it. In an immutable context, Update and __WITH__
 * return a copy whenever the cache object changes; otherwise they write the cache into the
 * instance itself, and Dispose releases it.
 */
namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys
{
    #pragma warning disable 1591

    /// <summary>
    /// Node that publishes the WorldView key as a Matrix shader variable; its only own instance
    /// field is the cache at the end of the class, and the static SlotName supplies the variable
    /// name.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "WorldView", TracingId = 332324u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "FEvbt0S3s9jLnqho6KUZEe")]
    [global::VL.Core.CompilerServices.NameAttribute("WorldView")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
    public sealed class WorldView : global::VL.Core.PatchedObject, global::System.IDisposable
    {
        /// <summary>
        /// Allocates the node with a fresh identity from PatchedObject.NewIdentity and the caller's
        /// node context, then runs __Create__, which leaves the cache null so the first Update
        /// builds it.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "DcVCbEYzmraO6UpZwIAGtT", Name = "Create")]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Advanced)]
        public static WorldView Create([global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            var result = new WorldView(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return result.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Same as Create but uses NodeContext.Default instead of a caller's context;
        /// __CreateDefault__ also leaves the cache null.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Advanced)]
        public static WorldView CreateDefault()
        {
            var result = new WorldView(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
            return result.__CreateDefault__();
        }
        
    /// <summary>
    /// Returns the SetVar for the given buffer name and rebuilds it only when the cache reports a
    /// changed key. For example, two calls with "PerDraw" build one InputValue and hand out the
    /// same cached SetVar twice, while switching to another name builds a new one. The returned
    /// node is this instance, unless the context is immutable and the cache object changed; then it
    /// is a copy holding the new cache.
    /// </summary>
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Q9IjiW1dQ3UOiwc6kMwEQ7", Name = "Update")]
        [return: global::VL.Core.CompilerServices.PinAttribute("State Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Advanced)]
        public WorldView Update([global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("PerDraw", false)]string Constant_Buffer_Name_In, [global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.None, 0)]out global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix> Output_Out)
        {
            var __context__ = this.__GetContext__();
            var __versionNumber__ = 0;
            var __pureIsRequested__ = false;
            // Works on a local copy of the field, so the stored field stays untouched until the
            // end decides between changing this instance and returning a copy.
            var @__cache_FPxzzC0WmhiN6nAZ3xSJCR__ = __cache_FPxzzC0WmhiN6nAZ3xSJCR;
            // A null field means no Update has run since Create or CreateDefault; the new cache
            // starts with a single null SetVar as its outputs.
            if (@__cache_FPxzzC0WmhiN6nAZ3xSJCR__ is null)
            {
                @__cache_FPxzzC0WmhiN6nAZ3xSJCR__ = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string>, global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>>(global::System.ValueTuple.Create<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>(null));
            }
            // Only the buffer name forms the key, so a change to the static SlotName alone does
            // not rebuild an output that is already cached.
            var @__cacheKey__ = global::System.ValueTuple.Create<string>(Constant_Buffer_Name_In);
            // Starts as the stored outputs and is replaced below only when the key changed.
            var @__cachedOutput__ = @__cache_FPxzzC0WmhiN6nAZ3xSJCR__.Outputs;
            global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix> @_57_6;
            
            WorldView @__newObject__;
            // __versionNumber__ is 0 here, so the rebuild depends on InputsChanged alone, that is,
            // on whether the key differs from the one the cache holds.
            if (__versionNumber__ != 0 || @__cache_FPxzzC0WmhiN6nAZ3xSJCR__.InputsChanged(@__cacheKey__))
            {
                if (__pureIsRequested__)
                {
                    @__cache_FPxzzC0WmhiN6nAZ3xSJCR__.DisposeOutputs();
                }
                {
                    // Binds the WorldView transformation key to the given constant buffer name,
                    // passed through as received.
                    var _57_3 = new global::VL.Stride.Shaders.ShaderFX.InputValue<global::Stride.Core.Mathematics.Matrix>(global::Stride.Rendering.TransformationKeys.WorldView, Constant_Buffer_Name_In);
                    var _VL_Stride_Rendering_ShaderFX_Variables_TransformationKeys_WorldView_57_6__Operations__DeclAndSetVarout = default(global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>);
                    // SlotName, shared by every WorldView instance, names the declared variable;
                    // the SetVar comes back through the out parameter.
                    global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys._Operations_.DeclAndSetVar<global::VL.Stride.Shaders.ShaderFX.InputValue<global::Stride.Core.Mathematics.Matrix>, global::Stride.Core.Mathematics.Matrix>(SlotName, _57_3, out _VL_Stride_Rendering_ShaderFX_Variables_TransformationKeys_WorldView_57_6__Operations__DeclAndSetVarout);
                    
                    @__cachedOutput__ = global::System.ValueTuple.Create<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>(_VL_Stride_Rendering_ShaderFX_Variables_TransformationKeys_WorldView_57_6__Operations__DeclAndSetVarout);
                    // Stores the new key and output in the cache; the returned cache object
                    // replaces the local one and may differ from the field, which the immutable
                    // branch below checks.
                    @__cache_FPxzzC0WmhiN6nAZ3xSJCR__ = @__cache_FPxzzC0WmhiN6nAZ3xSJCR__.Update(@__cacheKey__, __context__.IsImmutable, __pureIsRequested__, null, @__cachedOutput__);
                }
            }
            else
            {
                // When the key is unchanged, the cache receives the same key with no new outputs
                // and its return value is dropped, so the outputs read above are handed out again.
                @__cache_FPxzzC0WmhiN6nAZ3xSJCR__.Update(@__cacheKey__, __context__.IsImmutable, __pureIsRequested__);
            }
            // Holds either the freshly built SetVar or the one cached by an earlier call.
            _57_6 = @__cachedOutput__.Item1;
            
            Output_Out = _57_6;
            
            @__newObject__ = this;
            
            // An immutable context must not see this instance change, so a differing cache yields
            // a new instance via the copy constructor; a mutable context stores the cache in place
            // and returns this.
            if (this.__GetContext__().IsImmutable)
            {
                // The two are equal when the field already held this cache object, so no copy is
                // needed.
                if (object.Equals(@__cache_FPxzzC0WmhiN6nAZ3xSJCR__, __cache_FPxzzC0WmhiN6nAZ3xSJCR))
                {
                    @__newObject__ = this;
                }
                else
                {
                    @__newObject__ = new global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys.WorldView(this);
                    @__newObject__.__cache_FPxzzC0WmhiN6nAZ3xSJCR = @__cache_FPxzzC0WmhiN6nAZ3xSJCR__;
                }
            }
            else
            {
                this.__cache_FPxzzC0WmhiN6nAZ3xSJCR = @__cache_FPxzzC0WmhiN6nAZ3xSJCR__;
            }
            return @__newObject__;
        }
        
        /// <summary>
        /// EnsureSufficientExecutionStack throws InsufficientExecutionStackException when too
        /// little stack remains; otherwise the cache is reset to null and this is returned.
        /// </summary>
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Advanced)]
        public WorldView __Create__([global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var result = this;
            __cache_FPxzzC0WmhiN6nAZ3xSJCR = null;
            return result;
        }
        
        /// <summary>
        /// Reads NodeContext.Default and discards it, then resets the cache to null as __Create__
        /// does.
        /// </summary>
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Advanced)]
        public WorldView __CreateDefault__()
        {
            _ = global::VL.Core.NodeContext.Default;
            var result = this;
            __cache_FPxzzC0WmhiN6nAZ3xSJCR = null;
            return result;
        }
        
        /// <summary>
        /// Reads the context, then hands the cache to ShieldedDisposeForManagedFields inside a
        /// finally block; the field is still null if no Update ran after creation.
        /// </summary>
        public void Dispose()
        {
            this.__GetContext__();
            try {}
            finally
            {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_FPxzzC0WmhiN6nAZ3xSJCR);
            }
        }
        
        /// <summary>
        /// Runs the public Dispose while holding the subscription returned by MakeCurrentIfNone on
        /// this instance's service registry, and disposes the subscription afterwards.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        
        /// <summary>
        /// Static and writable, so one value names the variable for all WorldView instances; it is
        /// read only when a new SetVar is built.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 332436u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "JYKlW0zMejILQrgxDYrMJK", Name = "__slot_JYKlW0zMejILQrgxDYrMJK")]
        public static string SlotName = "WorldView";
        
        /// <summary>
        /// Passes nothing to the base class, unlike the constructor that Create uses with a context
        /// and identity.
        /// </summary>
        public WorldView()
        {
        }
        
        public WorldView(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copy constructor used by Update and __WITH__ in immutable contexts; it takes over the
        /// other instance's cache, which the caller then overwrites with the new one.
        /// </summary>
        public WorldView(global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys.WorldView other) : base(other)
        {
            this.__cache_FPxzzC0WmhiN6nAZ3xSJCR = other.__cache_FPxzzC0WmhiN6nAZ3xSJCR;
        }
        
        /// <summary>
        /// Looks up the cache in values under its field name, falls back to the current field when
        /// the key is absent, and applies the result through __WITH__.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_FPxzzC0WmhiN6nAZ3xSJCR", ref __cache_FPxzzC0WmhiN6nAZ3xSJCR));
        }
        
        /// <summary>
        /// Applies a cache with the same rule as the end of Update: an immutable context gets a
        /// copy only when the cache differs, and a mutable one is changed in place.
        /// </summary>
        internal WorldView __WITH__(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string>, global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>> __cache_FPxzzC0WmhiN6nAZ3xSJCR)
        {
            var __object__ = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (object.Equals(__cache_FPxzzC0WmhiN6nAZ3xSJCR, this.__cache_FPxzzC0WmhiN6nAZ3xSJCR))
                {
                    __object__ = this;
                }
                else
                {
                    __object__ = new global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys.WorldView(this);
                    __object__.__cache_FPxzzC0WmhiN6nAZ3xSJCR = __cache_FPxzzC0WmhiN6nAZ3xSJCR;
                }
            }
            else
            {
                this.__cache_FPxzzC0WmhiN6nAZ3xSJCR = __cache_FPxzzC0WmhiN6nAZ3xSJCR;
            }
            return __object__;
        }
        
        /// <summary>
        /// Holds the last key and SetVar between Update calls; it is null from creation until the
        /// first Update.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 332336u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "FPxzzC0WmhiN6nAZ3xSJCR", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string>, global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>> __cache_FPxzzC0WmhiN6nAZ3xSJCR;
    }
    
    /// <summary>
    /// Counterpart of WorldView for the Eye key, producing a Vector4 shader variable; its Update
    /// defaults the buffer name to "PerView" instead of "PerDraw", and it keeps its own cache field
    /// and SlotName.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "Eye", TracingId = 332551u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "PRPkHpZ7FstQU7lzvHjMli")]
    [global::VL.Core.CompilerServices.NameAttribute("Eye")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
    public sealed class Eye : global::VL.Core.PatchedObject, global::System.IDisposable
    {
        /// <summary>
        /// Allocates the node with a new identity and the caller's context, then clears the cache
        /// through __Create__.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "B12edylYwtLPNUjQuFLgPM", Name = "Create")]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Advanced)]
        public static Eye Create([global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            var result = new Eye(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return result.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Uses NodeContext.Default and clears the cache through __CreateDefault__.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Advanced)]
        public static Eye CreateDefault()
        {
            var result = new Eye(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
            return result.__CreateDefault__();
        }
        
    /// <summary>
    /// Follows the same cache flow as WorldView.Update but with Vector4 outputs. For example, calls
    /// with "PerView", "PerView", then "PerFrame" build the Eye InputValue on the first and third
    /// calls only, provided InputsChanged compares against the last stored key.
    /// </summary>
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "UIAdrAizwPZNmpgYC3QY6U", Name = "Update")]
        [return: global::VL.Core.CompilerServices.PinAttribute("State Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Advanced)]
        public Eye Update([global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("PerView", false)]string Constant_Buffer_Name_In, [global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.None, 0)]out global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4> Output_Out)
        {
            var __context__ = this.__GetContext__();
            var __versionNumber__ = 0;
            var __pureIsRequested__ = false;
            // Local copy of the cache; the field is written only at the end, in place or on a copy
            // depending on the context.
            var @__cache_O5i5G2vX7YbNcCQpORPFEz__ = __cache_O5i5G2vX7YbNcCQpORPFEz;
            if (@__cache_O5i5G2vX7YbNcCQpORPFEz__ is null)
            {
                @__cache_O5i5G2vX7YbNcCQpORPFEz__ = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string>, global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>>(global::System.ValueTuple.Create<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>(null));
            }
            // The key holds only the buffer name, so SlotName changes do not invalidate a cached
            // Vector4 variable.
            var @__cacheKey__ = global::System.ValueTuple.Create<string>(Constant_Buffer_Name_In);
            var @__cachedOutput__ = @__cache_O5i5G2vX7YbNcCQpORPFEz__.Outputs;
            global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4> @_74_6;
            
            Eye @__newObject__;
            if (__versionNumber__ != 0 || @__cache_O5i5G2vX7YbNcCQpORPFEz__.InputsChanged(@__cacheKey__))
            {
                if (__pureIsRequested__)
                {
                    @__cache_O5i5G2vX7YbNcCQpORPFEz__.DisposeOutputs();
                }
                {
                    // Binds the Eye transformation key to the given constant buffer name.
                    var _74_3 = new global::VL.Stride.Shaders.ShaderFX.InputValue<global::Stride.Core.Mathematics.Vector4>(global::Stride.Rendering.TransformationKeys.Eye, Constant_Buffer_Name_In);
                    var _VL_Stride_Rendering_ShaderFX_Variables_TransformationKeys_Eye_74_6__Operations__DeclAndSetVarout = default(global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>);
                    // Declares the variable under Eye's static SlotName; the result arrives
                    // through the out parameter.
                    global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys._Operations_.DeclAndSetVar<global::VL.Stride.Shaders.ShaderFX.InputValue<global::Stride.Core.Mathematics.Vector4>, global::Stride.Core.Mathematics.Vector4>(SlotName, _74_3, out _VL_Stride_Rendering_ShaderFX_Variables_TransformationKeys_Eye_74_6__Operations__DeclAndSetVarout);
                    
                    @__cachedOutput__ = global::System.ValueTuple.Create<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>(_VL_Stride_Rendering_ShaderFX_Variables_TransformationKeys_Eye_74_6__Operations__DeclAndSetVarout);
                    // Keeps the cache object returned by Update, which the immutable check below
                    // compares against the field.
                    @__cache_O5i5G2vX7YbNcCQpORPFEz__ = @__cache_O5i5G2vX7YbNcCQpORPFEz__.Update(@__cacheKey__, __context__.IsImmutable, __pureIsRequested__, null, @__cachedOutput__);
                }
            }
            else
            {
                // When the key is unchanged, the outputs read from the cache before the branch are
                // reused.
                @__cache_O5i5G2vX7YbNcCQpORPFEz__.Update(@__cacheKey__, __context__.IsImmutable, __pureIsRequested__);
            }
            _74_6 = @__cachedOutput__.Item1;
            
            Output_Out = _74_6;
            
            @__newObject__ = this;
            
            // In an immutable context a new Eye instance is made only when the cache object
            // differs; in a mutable one the field is updated in place.
            if (this.__GetContext__().IsImmutable)
            {
                if (object.Equals(@__cache_O5i5G2vX7YbNcCQpORPFEz__, __cache_O5i5G2vX7YbNcCQpORPFEz))
                {
                    @__newObject__ = this;
                }
                else
                {
                    @__newObject__ = new global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys.Eye(this);
                    @__newObject__.__cache_O5i5G2vX7YbNcCQpORPFEz = @__cache_O5i5G2vX7YbNcCQpORPFEz__;
                }
            }
            else
            {
                this.__cache_O5i5G2vX7YbNcCQpORPFEz = @__cache_O5i5G2vX7YbNcCQpORPFEz__;
            }
            return @__newObject__;
        }
        
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Advanced)]
        public Eye __Create__([global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)]global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if the stack is too low; otherwise it
            // clears the cache.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var result = this;
            __cache_O5i5G2vX7YbNcCQpORPFEz = null;
            return result;
        }
        
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Advanced)]
        public Eye __CreateDefault__()
        {
            // Reads NodeContext.Default without keeping it and clears the cache.
            _ = global::VL.Core.NodeContext.Default;
            var result = this;
            __cache_O5i5G2vX7YbNcCQpORPFEz = null;
            return result;
        }
        
        /// <summary>
        /// Releases the Eye cache in a finally block after reading the context; the field may still
        /// be null.
        /// </summary>
        public void Dispose()
        {
            this.__GetContext__();
            try {}
            finally
            {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_O5i5G2vX7YbNcCQpORPFEz);
            }
        }
        
        /// <summary>
        /// Runs the public Dispose while the subscription from MakeCurrentIfNone is held.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        
        /// <summary>
        /// Static, so one name serves every Eye instance, and it is read only when a new SetVar is
        /// built.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 332650u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "EW7gHn5U8rlPfaaiOyKpv4", Name = "__slot_EW7gHn5U8rlPfaaiOyKpv4")]
        public static string SlotName = "Eye";
        
        public Eye()
        {
        }
        
        public Eye(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Takes over the other instance's cache; Update and __WITH__ then assign the new cache to
        /// the copy.
        /// </summary>
        public Eye(global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys.Eye other) : base(other)
        {
            this.__cache_O5i5G2vX7YbNcCQpORPFEz = other.__cache_O5i5G2vX7YbNcCQpORPFEz;
        }
        
        /// <summary>
        /// Reads the cache from values by its field name and keeps the current one when the key is
        /// absent.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_O5i5G2vX7YbNcCQpORPFEz", ref __cache_O5i5G2vX7YbNcCQpORPFEz));
        }
        
        /// <summary>
        /// An immutable context gets a copy only if the given cache differs; otherwise this
        /// instance is updated in place.
        /// </summary>
        internal Eye __WITH__(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string>, global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>> __cache_O5i5G2vX7YbNcCQpORPFEz)
        {
            var __object__ = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (object.Equals(__cache_O5i5G2vX7YbNcCQpORPFEz, this.__cache_O5i5G2vX7YbNcCQpORPFEz))
                {
                    __object__ = this;
                }
                else
                {
                    __object__ = new global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys.Eye(this);
                    __object__.__cache_O5i5G2vX7YbNcCQpORPFEz = __cache_O5i5G2vX7YbNcCQpORPFEz;
                }
            }
            else
            {
                this.__cache_O5i5G2vX7YbNcCQpORPFEz = __cache_O5i5G2vX7YbNcCQpORPFEz;
            }
            return __object__;
        }
        
        /// <summary>
        /// Holds the last key and Vector4 SetVar between Update calls; it is null after creation
        /// until the first Update.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 332563u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "O5i5G2vX7YbNcCQpORPFEz", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string>, global::System.ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4>>> __cache_O5i5G2vX7YbNcCQpORPFEz;
    }

    #pragma warning restore 1591
}
