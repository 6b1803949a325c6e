/*
 * Defines the state classes behind three ShaderFX control nodes. Each class holds one CacheManager
 * field that remembers its last inputs and the outputs built from them. IfThen_P.Update pairs a
 * void computation with a boolean variable and wraps both in a new IfThen. Order_P.Update wraps a
 * spread of void computations in a ComputeOrder. Both rebuild only when the cache reports changed
 * inputs and otherwise return the stored output. In an immutable node context a changed cache
 * produces a copied instance, so callers must keep the instance each Update or __WITH__ returns,
 * while Do_P keeps the same construction, copy and disposal members around a cache keyed by a void
 * computation and a typed variable.
 */
#pragma warning disable 1591
namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX
{
    #region Node: VL.Stride.Shaders.ShaderFX.Control.Do
    /// <summary>
    /// State holder for the Do node. T2 must be a void computation, and T is the value type of the
    /// SetVar that the cache key and output use. Creation resets its single cache field, the copy
    /// constructor shares it, __ReadProperty__ and __With__ expose it by name, and Dispose releases
    /// it.
    /// </summary>
    [global::System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "J8gbl8syFNTX2BEBcj6535")]
    [VL.Core.Import.NameAttribute("Do")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class Do_P<T2, T>
        : VL.Core.PatchedObject<Do_P<T2, T>>, global::System.IDisposable
        where T2 : global::VL.Stride.Shaders.ShaderFX.IComputeVoid
    {
        #region Node inputs


        #endregion

        #region Node outputs


        #endregion

        #region ThreadStatic

        /// <summary>
        /// Marks the instance that CreateDefault is building on this thread. Because it is
        /// thread-static, a construction running on one thread never trips the recursion check on
        /// another.
        /// </summary>
        [global::System.ThreadStatic]
        private static Do_P<T2, T> __instanceBeingConstructed__;

        #endregion

        #region Construct

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Do_P<T2, T> CreateDefault()
        {
            // A non-null marker means CreateDefault was re-entered while this thread was still
            // building a default instance. The in-progress instance then goes to ReportRecursive
            // instead of starting an endless chain of constructions.
            if (__instanceBeingConstructed__ is object)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive<Do_P<T2, T>>(__instanceBeingConstructed__);
            }

            try
            {
                // The new instance is stored in the marker before __CreateDefault__ runs, so any
                // nested CreateDefault call during that step sees it. The context is the current
                // root tagged with this node's definition ids.
                return (__instanceBeingConstructed__ = new Do_P<T2, T>(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "J8gbl8syFNTX2BEBcj6535"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Clearing the marker in finally keeps it from sticking after a throw, which would
                // make every later CreateDefault on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "HfmXc0OhzCjNgjKvH81q23")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Do_P<T2, T> Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Tags the caller's context with this node's definition ids before the new instance
            // captures it, so the instance carries this definition rather than the caller's.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "J8gbl8syFNTX2BEBcj6535");
            var instance = new Do_P<T2, T>(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Do_P<T2, T> __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up. Deeply
            // nested node creation then fails with a catchable exception instead of a
            // process-ending stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __object__ = this;

            // Starts with no cache, so it stays null until a new cache is assigned.
            __cache_OkEdbsmQ3DRQV7q5b41RoA = default;
            return __object__;
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Do_P<T2, T> __CreateDefault__()
        {
            // Same reset as __Create__, but without the stack check and without taking a context,
            // because CreateDefault has already supplied one.
            var __object__ = this;

            __cache_OkEdbsmQ3DRQV7q5b41RoA = default;
            return __object__;
        }

        /// <summary>
        /// Releases the cache through ShieldedDisposeForManagedFields. The call sits in finally, so
        /// it runs however the try part ends.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_OkEdbsmQ3DRQV7q5b41RoA);
            }
        }

        /// <summary>
        /// Explicit IDisposable entry point. It makes this instance's app host current when no host
        /// is current, runs the public Dispose inside that frame, and the using block ends the
        /// frame afterwards.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (VL.Core.AppHost.Frame __temp__ = this.__GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Bare constructor with no context or identity. The static Create and CreateDefault paths
        /// use the two-argument constructor instead.
        /// </summary>
        public Do_P()
        {
        }

        public Do_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copy constructor that shares the other instance's cache object instead of cloning it.
        /// __WITH__ uses it to build an altered copy in immutable contexts.
        /// </summary>
        public Do_P(Do_P<T2, T> other) : base(other)
        {
            __cache_OkEdbsmQ3DRQV7q5b41RoA = other.__cache_OkEdbsmQ3DRQV7q5b41RoA;
        }

#pragma warning disable CS8610
        /// <summary>
        /// Rebuilds state from a property map. The entry keyed by the cache field's name is
        /// fetched, with the current field passed by ref as the fallback, and handed to __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<(T2, VL.Stride.Shaders.ShaderFX.SetVar<T>), global::System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<T>>>>(values, nameof(__cache_OkEdbsmQ3DRQV7q5b41RoA), ref __cache_OkEdbsmQ3DRQV7q5b41RoA));
        }
#pragma warning restore CS8610

        /// <summary>
        /// In an immutable context this returns itself when the given cache equals the current one
        /// by object.Equals, and otherwise returns a copy holding the new cache while leaving this
        /// instance untouched. In a mutable context it overwrites the field and returns itself. For
        /// example, passing back the same cache object yields the same instance, and passing a
        /// different one yields a new instance.
        /// </summary>
        internal Do_P<T2, T> __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<(T2, VL.Stride.Shaders.ShaderFX.SetVar<T>), global::System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<T>>> __cache_OkEdbsmQ3DRQV7q5b41RoA)
        {
            var instance = this;
            if (this.__GetContext__().IsImmutable)
            {
                instance = object.Equals(__cache_OkEdbsmQ3DRQV7q5b41RoA, this.__cache_OkEdbsmQ3DRQV7q5b41RoA) ? instance : new Do_P<T2, T>(this)
                {
                    __cache_OkEdbsmQ3DRQV7q5b41RoA = __cache_OkEdbsmQ3DRQV7q5b41RoA
                };
            }
            else
            {
                this.__cache_OkEdbsmQ3DRQV7q5b41RoA = __cache_OkEdbsmQ3DRQV7q5b41RoA;
            }

            return instance;
        }

#pragma warning disable CS8610
        /// <summary>
        /// Only the cache field's name is recognized as a key, and every other key returns null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case nameof(__cache_OkEdbsmQ3DRQV7q5b41RoA):
                    return __cache_OkEdbsmQ3DRQV7q5b41RoA;
            }
            return null;
        }
#pragma warning restore CS8610

        #region Cache

        /// <summary>
        /// Cache keyed by a tuple of a T2 computation and a SetVar&lt;T&gt;, storing a one-element
        /// output tuple of SetVar&lt;T&gt;. Dispose hands it to the managed-field disposal helper.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "OkEdbsmQ3DRQV7q5b41RoA", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(T2, VL.Stride.Shaders.ShaderFX.SetVar<T>), global::System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<T>>> __cache_OkEdbsmQ3DRQV7q5b41RoA;

        #endregion
        #endregion

        #region Slots
        /// <summary>
        /// Static field holding the text "Do". Because the class is generic, each closed
        /// Do_P&lt;T2, T&gt; type has its own copy.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "MLw7htJ74fNO0cG0VilO8W", IsAutoGenerated = true)]
        public static string __slot_MLw7htJ74fNO0cG0VilO8W = "Do";

        #endregion
    }
    #endregion

    #region Node: VL.Stride.Shaders.ShaderFX.Control.IfThen
    /// <summary>
    /// State holder for the IfThen node. Update combines a void computation with a boolean variable
    /// into an IfThen and caches the result for each input pair.
    /// </summary>
    [global::System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "DTvoVaS6jiMDFOtCWkTVEr")]
    [VL.Core.Import.NameAttribute("IfThen")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class IfThen_P
        : VL.Core.PatchedObject<IfThen_P>, global::System.IDisposable
    {
        #region Node inputs


        #endregion

        #region Node outputs


        #endregion

        #region ThreadStatic

        /// <summary>
        /// Per-thread recursion marker for this type, used by CreateDefault just as in Do_P.
        /// </summary>
        [global::System.ThreadStatic]
        private static IfThen_P __instanceBeingConstructed__;

        #endregion

        #region Construct

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static IfThen_P CreateDefault()
        {
            // Re-entry on this thread during default construction is reported with the in-progress
            // instance instead of recursing.
            if (__instanceBeingConstructed__ is object)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive<IfThen_P>(__instanceBeingConstructed__);
            }

            try
            {
                // The marker is set before __CreateDefault__ runs, so nested calls made during it
                // can detect the recursion.
                return (__instanceBeingConstructed__ = new IfThen_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "DTvoVaS6jiMDFOtCWkTVEr"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Reset in finally so a failed construction does not leave the marker set.
                __instanceBeingConstructed__ = null;
            }
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "HiWa069NExqP8wp7LHH8qn")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static IfThen_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Tags the incoming context with this node's definition ids before the instance is
            // created with it.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "DTvoVaS6jiMDFOtCWkTVEr");
            var instance = new IfThen_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public IfThen_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Turns runaway nested creation into an InsufficientExecutionStackException instead of
            // a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __object__ = this;

            // The cache starts out null, and the first Update creates one lazily.
            __cache_KprmZ43p3IOPYGqCsYOSJe = default;
            return __object__;
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public IfThen_P __CreateDefault__()
        {
            var __object__ = this;

            __cache_KprmZ43p3IOPYGqCsYOSJe = default;
            return __object__;
        }

        /// <summary>
        /// Disposes the cache from a finally block through the shielded helper.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_KprmZ43p3IOPYGqCsYOSJe);
            }
        }

        /// <summary>
        /// Makes the app host current if none is current, so the public Dispose always runs with a
        /// host available.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (VL.Core.AppHost.Frame __temp__ = this.__GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }

        public IfThen_P()
        {
        }

        public IfThen_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Shares the source's cache reference, so the copy and the source point to the same cache
        /// until one is replaced.
        /// </summary>
        public IfThen_P(IfThen_P other) : base(other)
        {
            __cache_KprmZ43p3IOPYGqCsYOSJe = other.__cache_KprmZ43p3IOPYGqCsYOSJe;
        }

#pragma warning disable CS8610
        /// <summary>
        /// Takes the cache from the property map by its field name, keeping the current one as the
        /// fallback, and applies it through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<(VL.Stride.Shaders.ShaderFX.IComputeVoid, VL.Stride.Shaders.ShaderFX.SetVar<bool>), global::System.ValueTuple<VL.Stride.Shaders.ShaderFX.Control.IfThen>>>(values, nameof(__cache_KprmZ43p3IOPYGqCsYOSJe), ref __cache_KprmZ43p3IOPYGqCsYOSJe));
        }
#pragma warning restore CS8610

        /// <summary>
        /// Copy-or-mutate rule. An immutable context gets a new IfThen_P only when the cache object
        /// differs by object.Equals, while a mutable context has its field overwritten in place.
        /// </summary>
        internal IfThen_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<(VL.Stride.Shaders.ShaderFX.IComputeVoid, VL.Stride.Shaders.ShaderFX.SetVar<bool>), global::System.ValueTuple<VL.Stride.Shaders.ShaderFX.Control.IfThen>> __cache_KprmZ43p3IOPYGqCsYOSJe)
        {
            var instance = this;
            if (this.__GetContext__().IsImmutable)
            {
                instance = object.Equals(__cache_KprmZ43p3IOPYGqCsYOSJe, this.__cache_KprmZ43p3IOPYGqCsYOSJe) ? instance : new IfThen_P(this)
                {
                    __cache_KprmZ43p3IOPYGqCsYOSJe = __cache_KprmZ43p3IOPYGqCsYOSJe
                };
            }
            else
            {
                this.__cache_KprmZ43p3IOPYGqCsYOSJe = __cache_KprmZ43p3IOPYGqCsYOSJe;
            }

            return instance;
        }

#pragma warning disable CS8610
        /// <summary>
        /// Exposes the cache under its field name, and any other key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case nameof(__cache_KprmZ43p3IOPYGqCsYOSJe):
                    return __cache_KprmZ43p3IOPYGqCsYOSJe;
            }
            return null;
        }
#pragma warning restore CS8610

        #region Cache

        /// <summary>
        /// Cache keyed by the (Then, Condition) pair whose single stored output is the IfThen built
        /// from them. It is null until the first Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "KprmZ43p3IOPYGqCsYOSJe", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(VL.Stride.Shaders.ShaderFX.IComputeVoid, VL.Stride.Shaders.ShaderFX.SetVar<bool>), global::System.ValueTuple<VL.Stride.Shaders.ShaderFX.Control.IfThen>> __cache_KprmZ43p3IOPYGqCsYOSJe;

        #endregion
        #endregion

        #region Update
        /// <summary>
        /// Writes the IfThen to Output_Out and returns the state instance to use on the next call.
        /// For example, the first call with computation A and variable C starts from a fresh cache
        /// and, when the inputs count as changed, builds IfThen(A, value of C). A later call with
        /// the same A and C, if the cache judges them unchanged, returns that same IfThen without
        /// calling GetVarValue again.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "V8VLGJpH4NMOwM7hU6UUIe")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public IfThen_P Update([VL.Core.Import.PinAttribute(Name = "Then")] global::VL.Stride.Shaders.ShaderFX.IComputeVoid Then_In,
                               [VL.Core.Import.PinAttribute(Name = "Condition")] global::VL.Stride.Shaders.ShaderFX.SetVar<bool> Condition_In,
                               [VL.Core.Import.PinAttribute(Name = "Output")] out global::VL.Stride.Shaders.ShaderFX.IComputeVoid Output_Out)
        {
            // The context is read once and its IsImmutable flag is passed to both cache Update
            // calls.
            var __node_context__ = this.__GetContext__();

            var _VL_In = Then_In;
            var _VL_In1 = Condition_In;

            #region cache init

            // With VL_In at zero the flag is false, so whether the outputs are rebuilt depends
            // only on the cache's input check.
            var VL_In = 0;
            var VL_OutputsInvalid = VL_In != 0;

            #endregion

            // When no cache exists yet, a new one is made whose stored outputs start as a
            // one-element tuple holding null. That null is what flows out unless the rebuild
            // branch replaces it.
            var __cache_KprmZ43p3IOPYGqCsYOSJe = this.__cache_KprmZ43p3IOPYGqCsYOSJe ?? new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(VL.Stride.Shaders.ShaderFX.IComputeVoid, VL.Stride.Shaders.ShaderFX.SetVar<bool>), global::System.ValueTuple<VL.Stride.Shaders.ShaderFX.Control.IfThen>>(global::System.ValueTuple.Create<VL.Stride.Shaders.ShaderFX.Control.IfThen>(null));

            // Both inputs go into one tuple, so a change to either the Then computation or the
            // Condition variable counts as changed inputs.
            var _VL_v = (_VL_In, _VL_In1);
            var __outputs__ = __cache_KprmZ43p3IOPYGqCsYOSJe.Outputs;
            if (VL_OutputsInvalid || __cache_KprmZ43p3IOPYGqCsYOSJe.InputsChanged(_VL_v))
            {
                if (VL_OutputsInvalid)
                    __cache_KprmZ43p3IOPYGqCsYOSJe.DisposeOutputs();

                // GetVarValue reads the Condition variable into a boolean compute value, with
                // false passed as its second argument. The IfThen receives that value, not the
                // variable itself.
                var _VL_Item2 = false;
                global::VL.Stride.Shaders.ShaderFX.IComputeValue<bool> _VL_Item3;
                global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.GetVarValue<bool>(_VL_In1, _VL_Item2, out _VL_Item3);
                // Each rebuild constructs a fresh IfThen from the Then computation and the read
                // condition, replacing the output held so far.
                __outputs__ = global::System.ValueTuple.Create<VL.Stride.Shaders.ShaderFX.Control.IfThen>(new global::VL.Stride.Shaders.ShaderFX.Control.IfThen(_VL_In, _VL_Item3));
                // Update records the new key and outputs, and its return value replaces the local
                // cache. The comparison below then decides whether that change calls for a new
                // state instance.
                __cache_KprmZ43p3IOPYGqCsYOSJe = __cache_KprmZ43p3IOPYGqCsYOSJe.Update(_VL_v, __node_context__.IsImmutable, VL_OutputsInvalid, null, __outputs__);
            }
            else
            {
                // Unchanged inputs still pass through Update, but its return value is dropped, so
                // the local cache and __outputs__ stay as they were.
                __cache_KprmZ43p3IOPYGqCsYOSJe.Update(_VL_v, __node_context__.IsImmutable, VL_OutputsInvalid);
            }

            // The single IfThen in the output tuple, whether new or reused, becomes the Output pin
            // value.
            var _VL_Item1 = __outputs__.Item1;
            Output_Out = _VL_Item1;

            var instance = this;
            // In an immutable context a changed cache yields a new IfThen_P carrying it and leaves
            // this instance as it was. Otherwise the field is updated in place and this instance
            // is returned.
            if (this.__GetContext__().IsImmutable)
            {
                instance = object.Equals(__cache_KprmZ43p3IOPYGqCsYOSJe, this.__cache_KprmZ43p3IOPYGqCsYOSJe) ? instance : new IfThen_P(this)
                {
                    __cache_KprmZ43p3IOPYGqCsYOSJe = __cache_KprmZ43p3IOPYGqCsYOSJe
                };
            }
            else
            {
                this.__cache_KprmZ43p3IOPYGqCsYOSJe = __cache_KprmZ43p3IOPYGqCsYOSJe;
            }

            return instance;
        }
        #endregion
    }
    #endregion

    #region Node: VL.Stride.Shaders.ShaderFX.Control.Order
    /// <summary>
    /// State holder for the Order node. Update wraps a spread of void computations in a
    /// ComputeOrder and caches that result for each spread.
    /// </summary>
    [global::System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "I3ME4LvcXMlDaCzCFyCGDQ")]
    [VL.Core.Import.NameAttribute("Order")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class Order_P
        : VL.Core.PatchedObject<Order_P>, global::System.IDisposable
    {
        #region Node inputs


        #endregion

        #region Node outputs


        #endregion

        #region ThreadStatic

        /// <summary>
        /// Per-thread recursion marker for Order_P, used only by CreateDefault.
        /// </summary>
        [global::System.ThreadStatic]
        private static Order_P __instanceBeingConstructed__;

        #endregion

        #region Construct

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Order_P CreateDefault()
        {
            // A set marker means default construction re-entered on this thread, so
            // ReportRecursive gets the in-progress instance.
            if (__instanceBeingConstructed__ is object)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive<Order_P>(__instanceBeingConstructed__);
            }

            try
            {
                // The instance is published in the marker before __CreateDefault__ runs, using the
                // root context tagged with this node's ids.
                return (__instanceBeingConstructed__ = new Order_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "I3ME4LvcXMlDaCzCFyCGDQ"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so an exception during construction cannot block later
                // CreateDefault calls on this thread.
                __instanceBeingConstructed__ = null;
            }
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "GQ72KYd2CGqMA0Z35yzohP")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Order_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Tags the caller's context with this node's definition ids before the instance keeps
            // it.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "I3ME4LvcXMlDaCzCFyCGDQ");
            var instance = new Order_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Order_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Guards against stack exhaustion from deeply nested creation by throwing a catchable
            // exception first.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __object__ = this;

            // No cache at creation, so the first Update builds one.
            __cache_HBrIjcf46D8N69OtnEzntV = default;
            return __object__;
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Order_P __CreateDefault__()
        {
            var __object__ = this;

            __cache_HBrIjcf46D8N69OtnEzntV = default;
            return __object__;
        }

        /// <summary>
        /// Releases the cache through the shielded helper inside finally.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_HBrIjcf46D8N69OtnEzntV);
            }
        }

        /// <summary>
        /// Runs the public Dispose with an app host made current if none was.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (VL.Core.AppHost.Frame __temp__ = this.__GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }

        public Order_P()
        {
        }

        public Order_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Shares, rather than clones, the source's cache object.
        /// </summary>
        public Order_P(Order_P other) : base(other)
        {
            __cache_HBrIjcf46D8N69OtnEzntV = other.__cache_HBrIjcf46D8N69OtnEzntV;
        }

#pragma warning disable CS8610
        /// <summary>
        /// Pulls the cache out of the property map by its field name, keeping the existing one as
        /// the fallback, and applies it through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<VL.Lib.Collections.Spread<VL.Stride.Shaders.ShaderFX.IComputeVoid>>, global::System.ValueTuple<VL.Stride.Shaders.ShaderFX.ComputeOrder>>>(values, nameof(__cache_HBrIjcf46D8N69OtnEzntV), ref __cache_HBrIjcf46D8N69OtnEzntV));
        }
#pragma warning restore CS8610

        /// <summary>
        /// Returns this instance when the cache is unchanged by object.Equals, or when the context
        /// is mutable after overwriting the field. Otherwise it returns a copy holding the new
        /// cache.
        /// </summary>
        internal Order_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<VL.Lib.Collections.Spread<VL.Stride.Shaders.ShaderFX.IComputeVoid>>, global::System.ValueTuple<VL.Stride.Shaders.ShaderFX.ComputeOrder>> __cache_HBrIjcf46D8N69OtnEzntV)
        {
            var instance = this;
            if (this.__GetContext__().IsImmutable)
            {
                instance = object.Equals(__cache_HBrIjcf46D8N69OtnEzntV, this.__cache_HBrIjcf46D8N69OtnEzntV) ? instance : new Order_P(this)
                {
                    __cache_HBrIjcf46D8N69OtnEzntV = __cache_HBrIjcf46D8N69OtnEzntV
                };
            }
            else
            {
                this.__cache_HBrIjcf46D8N69OtnEzntV = __cache_HBrIjcf46D8N69OtnEzntV;
            }

            return instance;
        }

#pragma warning disable CS8610
        /// <summary>
        /// Answers only for the cache field's name and returns null for anything else.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case nameof(__cache_HBrIjcf46D8N69OtnEzntV):
                    return __cache_HBrIjcf46D8N69OtnEzntV;
            }
            return null;
        }
#pragma warning restore CS8610

        #region Cache

        /// <summary>
        /// Cache keyed by a one-element tuple holding the input spread, with a one-element tuple
        /// holding the ComputeOrder as its output.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "HBrIjcf46D8N69OtnEzntV", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<VL.Lib.Collections.Spread<VL.Stride.Shaders.ShaderFX.IComputeVoid>>, global::System.ValueTuple<VL.Stride.Shaders.ShaderFX.ComputeOrder>> __cache_HBrIjcf46D8N69OtnEzntV;

        #endregion
        #endregion

        #region Update
        /// <summary>
        /// Writes the ComputeOrder to Output_Out and returns the state instance to keep. For
        /// example, passing a spread S of three computations builds ComputeOrder(S). Passing S
        /// again, if the cache judges it unchanged, returns the same ComputeOrder object. An empty
        /// spread is passed to ComputeOrder like any other spread.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "DEorN8DPVtcQZkxEM9fPYi")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public Order_P Update(global::VL.Lib.Collections.Spread<global::VL.Stride.Shaders.ShaderFX.IComputeVoid> Input_In,
                              [VL.Core.Import.PinAttribute(Name = "Output")] out global::VL.Stride.Shaders.ShaderFX.ComputeOrder Output_Out)
        {
            // Read once so its IsImmutable flag can go to the cache Update calls.
            var __node_context__ = this.__GetContext__();

            var _VL_In = Input_In;

            #region cache init

            // VL_In is zero, so the invalid-outputs flag is false and only the cache's input
            // comparison triggers a rebuild.
            var VL_In = 0;
            var VL_OutputsInvalid = VL_In != 0;

            #endregion

            // A missing cache is replaced by a new one whose stored output starts as null. That
            // null flows out if no rebuild happens.
            var __cache_HBrIjcf46D8N69OtnEzntV = this.__cache_HBrIjcf46D8N69OtnEzntV ?? new VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<VL.Lib.Collections.Spread<VL.Stride.Shaders.ShaderFX.IComputeVoid>>, global::System.ValueTuple<VL.Stride.Shaders.ShaderFX.ComputeOrder>>(global::System.ValueTuple.Create<VL.Stride.Shaders.ShaderFX.ComputeOrder>(null));

            // The spread is wrapped in a one-element tuple to match the cache's key type.
            var _VL_v = global::System.ValueTuple.Create(_VL_In);
            var __outputs__ = __cache_HBrIjcf46D8N69OtnEzntV.Outputs;
            if (VL_OutputsInvalid || __cache_HBrIjcf46D8N69OtnEzntV.InputsChanged(_VL_v))
            {
                if (VL_OutputsInvalid)
                    __cache_HBrIjcf46D8N69OtnEzntV.DisposeOutputs();

                // A rebuild creates a new ComputeOrder directly over the incoming spread.
                __outputs__ = global::System.ValueTuple.Create<VL.Stride.Shaders.ShaderFX.ComputeOrder>(new global::VL.Stride.Shaders.ShaderFX.ComputeOrder(_VL_In));
                // The cache returned by Update replaces the local one and is compared with the
                // field further down.
                __cache_HBrIjcf46D8N69OtnEzntV = __cache_HBrIjcf46D8N69OtnEzntV.Update(_VL_v, __node_context__.IsImmutable, VL_OutputsInvalid, null, __outputs__);
            }
            else
            {
                // Unchanged input still informs the cache, but the result is discarded and the
                // previous output is reused.
                __cache_HBrIjcf46D8N69OtnEzntV.Update(_VL_v, __node_context__.IsImmutable, VL_OutputsInvalid);
            }

            // The cached or newly built ComputeOrder becomes the Output pin value.
            var _VL_Item1 = __outputs__.Item1;
            Output_Out = _VL_Item1;

            var instance = this;
            // In an immutable context a different cache object yields a new Order_P holding it,
            // and otherwise the field is updated in place.
            if (this.__GetContext__().IsImmutable)
            {
                instance = object.Equals(__cache_HBrIjcf46D8N69OtnEzntV, this.__cache_HBrIjcf46D8N69OtnEzntV) ? instance : new Order_P(this)
                {
                    __cache_HBrIjcf46D8N69OtnEzntV = __cache_HBrIjcf46D8N69OtnEzntV
                };
            }
            else
            {
                this.__cache_HBrIjcf46D8N69OtnEzntV = __cache_HBrIjcf46D8N69OtnEzntV;
            }

            return instance;
        }
        #endregion
    }
    #endregion

}
#pragma warning restore 1591
