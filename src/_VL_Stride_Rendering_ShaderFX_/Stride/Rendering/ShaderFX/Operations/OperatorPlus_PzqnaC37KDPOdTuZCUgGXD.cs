/*
 * The node's state is a CacheManager keyed on the pair of input variables. When that pair changes,
 * Update turns each input into a value, a read of the variable or a default constant, adds the two
 * values with a Plus BinaryOperation, and declares the sum as a new variable, which becomes the
 * cached output. When the pair is unchanged, the stored variable is handed out again. In an
 * immutable context, Update and __With__ return a copy carrying the new cache only when the cache
 * differs, and this otherwise; in a mutable context they replace Cache in place. Disposal passes
 * the cache on to shielded disposal.
 */
using _CoreLibBasics_.Primitive;
using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables;
using System;
using System.Collections.Generic;
using VL.AppServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Stride.Shaders.ShaderFX;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations
{
    /// <summary>
    /// Node + of the shader graph: the sum of two variables, declared as a new variable. The variable is
    /// rebuilt only when an input variable changes, so the node keeps handing out the same one.
    /// </summary>
    [global::VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "PzqnaC37KDPOdTuZCUgGXD", Name = "+")]
    [global::VL.Core.CompilerServices.Name("+")]
    [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)8)]
    public sealed class OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<T> : global::VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Serves both as the operator given to BinaryOperation and as the name of the declared
        /// variable.
        /// </summary>
        public static string OperationName = "Plus";

        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("State Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<T> Update<AdM>(
            [global::VL.Core.CompilerServices.Pin("Input", (global::VL.Model.PinVisibility)0, false, (global::VL.Model.PinGroupKind)0, 0)] SetVar<T> Input_In,
            SetVar<T> Input_2_In,
            [global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, false, (global::VL.Model.PinGroupKind)0, 0)] out SetVar<T> Output_Out)
        where AdM : struct, IAdaptiveCreateDefault<T>
        {
            var context = __GetContext__();
            // On the first call Cache is null, so a fresh manager is made whose stored output is a
            // null variable.
            var state = Cache ?? new CacheManager<(SetVar<T>, SetVar<T>), ValueTuple<SetVar<T>>>(ValueTuple.Create<SetVar<T>>(null));
            var inputs = (Input_In, Input_2_In);
            // outputs holds the stored variable and is replaced only in the branch for changed
            // inputs.
            var outputs = state.Outputs;
            if (state.InputsChanged(inputs))
            {
                // An input without a variable reads as the default of T.
                AdM.CreateDefault(out T default1);
                // Each side gets its own default from AdM. A connected input becomes a GetVar read
                // of its variable; an unconnected one becomes a Constant.
                _Operations_.GetVarValue(Input_In, default1, out IComputeValue<T> left);
                AdM.CreateDefault(out T default2);
                _Operations_.GetVarValue(Input_2_In, default2, out IComputeValue<T> right);
                // For float, with Input connected to variable a and Input 2 unconnected, this
                // declares a variable named Plus that is set to a + 0, 0 being the default float.
                _Operations_.DeclAndSetVar(OperationName, new BinaryOperation<T>(OperationName, left, right), out SetVar<T> output);
                outputs = ValueTuple.Create(output);
                state = state.Update(inputs, context.IsImmutable, false, null, outputs);
            }
            else
            {
                // With the same inputs, the cache is only handed this call's inputs, and no new
                // output is built.
                state.Update(inputs, context.IsImmutable, false);
            }
            Output_Out = outputs.Item1;
            // In an immutable context, Equals compares the new state with the current Cache. A
            // difference yields a new node built with the copy constructor and carrying the new
            // cache.
            if (context.IsImmutable)
                return Equals(state, Cache) ? this : new OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<T>(this) { Cache = state };
            // In a mutable context, the new cache is kept on this instance itself.
            Cache = state;
            return this;
        }

        [global::VL.Core.CompilerServices.CreateNew]
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public static OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<T> Create(
            [global::VL.Core.CompilerServices.Pin("Node Context", (global::VL.Model.PinVisibility)2, false, (global::VL.Model.PinGroupKind)0, 0)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // node creation recurses too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return new OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<T>(Node_Context, NewIdentity());
        }

        /// <summary>
        /// Uses NodeContext.Default rather than a context given by the caller.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefault]
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public static OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<T> CreateDefault()
            => new OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<T>(global::VL.Core.NodeContext.Default, NewIdentity());

        public void Dispose()
        {
            // The cache is the only field handed to disposal. A null Cache, before the first
            // Update, is passed on as it is.
            CompilationHelper.ShieldedDisposeForManagedFields(Cache);
        }

        void IDisposable.Dispose()
        {
            // The service registry of this node is made current only for the length of the call,
            // and only when none is current already.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public OperatorPlus_PzqnaC37KDPOdTuZCUgGXD() : base() { }

        public OperatorPlus_PzqnaC37KDPOdTuZCUgGXD(global::VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>The copy shares the cache, so the immutable path can tell with Equals whether it changed.</summary>
        public OperatorPlus_PzqnaC37KDPOdTuZCUgGXD(OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<T> other) : base(other)
        {
            Cache = other.Cache;
        }

        /// <summary>
        /// Null until the first Update. It is marked as managed, which is why Dispose passes it to
        /// shielded disposal.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(Name = "Cache", IsManaged = true, IsAutoGenerated = true, DocumentId = "IeOwK5mcmYGQCVIub1SUlp")]
        public CacheManager<(SetVar<T>, SetVar<T>), ValueTuple<SetVar<T>>> Cache;

        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes the Cache entry from values if there is one, and otherwise keeps the existing
            // cache.
            var cache = CompilationHelper.GetValueOrExisting(values, nameof(Cache), ref Cache);
            if (__GetContext__().IsImmutable)
                return Equals(cache, Cache) ? this : new OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<T>(this) { Cache = cache };
            Cache = cache;
            return this;
        }
    }
}
