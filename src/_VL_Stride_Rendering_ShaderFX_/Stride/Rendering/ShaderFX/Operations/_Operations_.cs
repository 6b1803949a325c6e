/*
 * Two generic nodes add operations to a shader expression graph: one combines two input variables
 * into a binary "Multiply" operation, and the other turns one input into a unary "Length"
 * operation with a float result. Each Update wraps its inputs in a tuple and asks a CacheManager
 * whether they changed. Only then does it resolve every input through _Operations_.GetVarValue
 * with a fresh default from the AdM adaptive type, build the operation, and declare a new output
 * variable through _Operations_.DeclAndSetVar. Otherwise the previously built output is returned.
 * In immutable contexts a changed cache yields a copied node; in mutable ones the Cache field is
 * overwritten.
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
    /// Node with two SetVar inputs and one SetVar output of the same type T, whose output is
    /// rebuilt only when either input reference set changes.
    /// </summary>
    [Serializable]
    [global::VL.AppServices.CompilerServices.Element(TracingId = 336464u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "VBMyNtatVpwMyhKFHrKpuZ", Name = "*")]
    [global::VL.Core.CompilerServices.Name("*")]
    [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)8)]
    public sealed class OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T> : global::VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Static, so there is one value per closed type T, shared by every instance. It is used
        /// both as the operation's function name and as the name passed when declaring the output
        /// variable.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(TracingId = 336519u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "GT7ptCRBsAROp6N7YeRTNC", Name = "__slot_GT7ptCRBsAROp6N7YeRTNC")]
        public static string OperationName = "Multiply";

        /// <summary>
        /// The AdM type argument supplies defaults for T and is chosen per call. It returns either
        /// this instance or, in an immutable context with a changed cache, a copy holding the new
        /// cache.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "KNq79woAijAQVBjwNBVSRB", Name = "Update")]
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("State Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T> Update<AdM>(
            [global::VL.Core.CompilerServices.Pin("Input", (global::VL.Model.PinVisibility)0, false, (global::VL.Model.PinGroupKind)0, 0)] SetVar<T> Input_In,
            SetVar<T> Input_2_In,
            [global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, false, (global::VL.Model.PinGroupKind)0, 0)] out SetVar<T> Output_Out)
        where AdM: struct, IAdaptiveCreateDefault<T>
        {
            var context = __GetContext__();
            // AdM is constrained to struct, so default(AdM) is a usable instance, and
            // CreateDefault can be called on it without an allocation.
            AdM Adaptive = default(AdM);
            // Cache is null after Create or CreateDefault, so the first Update builds a manager
            // whose initial output is a null SetVar.
            var __state__ = Cache;
            if (__state__ == null)
            {
                __state__ = new CacheManager<(SetVar<T>, SetVar<T>), ValueTuple<SetVar<T>>>(ValueTuple.Create<SetVar<T>>(null));
            }

            // Both inputs form the cache key as one tuple, so a change in either input triggers a
            // rebuild.
            var __inputs__ = (Input_In, Input_2_In);
            // Starts from the cached outputs, so the unchanged branch hands back the variable
            // declared on the last rebuild.
            var __outputs__ = __state__.Outputs;

            if (__state__.InputsChanged(__inputs__))
            {
                var __functionName__ = OperationName;
                T Default;
                // Each input gets its own freshly created default T, which is passed to
                // GetVarValue together with that input.
                Adaptive.CreateDefault(out Default);
                IComputeValue<T> Input_2;
                // Input_2 holds the resolved first input and Input_2_2 the second; they stay in
                // that order as the left and right operands.
                _Operations_.GetVarValue(Input_In, Default, out Input_2);
                T Default_2;
                Adaptive.CreateDefault(out Default_2);
                IComputeValue<T> Input_2_2;
                _Operations_.GetVarValue(Input_2_In, Default_2, out Input_2_2);
                var __expression__ = new BinaryOperation<T>(__functionName__, Input_2, Input_2_2);
                SetVar<T> Output;
                // A new output variable is declared on every rebuild, so downstream consumers see
                // a different SetVar whenever an input changes.
                _Operations_.DeclAndSetVar(__functionName__, __expression__, out Output);

                __outputs__ = ValueTuple.Create(Output);
                // The updated manager is reassigned because it can be a different object than the
                // one passed in, and the later Equals check relies on that.
                __state__ = __state__.Update(__inputs__, context.IsImmutable, false, null, __outputs__);
            }
            else
            {
                // Called even when nothing changed so the manager is told about the current
                // inputs. Its return value is dropped, and __state__ stays the manager read from
                // Cache.
                __state__.Update(__inputs__, context.IsImmutable, false);
            }

            Output_Out = __outputs__.Item1;


            var instance = this;
            if (__GetContext__().IsImmutable)
            {
                // Comparing against Cache decides whether a copy is needed: an identical manager
                // keeps this instance, while a different one yields a copy made with the copy
                // constructor and the new cache.
                instance = Equals(__state__, Cache) ? this : new OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T>(this) { Cache = __state__ };
            }
            else
            {
                // In a mutable context the node updates in place and returns itself.
                Cache = __state__;
            }
            return instance;
        }

        [global::VL.Core.CompilerServices.CreateNew]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Hf4QV18OalAPt5k3F15R4l", Name = "Create")]
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public static OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T> Create(
            [global::VL.Core.CompilerServices.Pin("Node Context", (global::VL.Model.PinVisibility)2, false, (global::VL.Model.PinGroupKind)0, 0)] global::VL.Core.NodeContext Node_Context)
        {
            // Each created node gets a new identity from NewIdentity, and its cache is reset by
            // __Create__.
            var instanceOfType = new OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T>(Node_Context, NewIdentity());
            return instanceOfType.__Create__(Node_Context);
        }

        [global::VL.Core.CompilerServices.CreateDefault]
        [global::VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public static OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T> CreateDefault()
        {
            // Uses the default node context, unlike Create, which takes the caller's context.
            var instanceOfType = new OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T>(global::VL.Core.NodeContext.Default, NewIdentity());
            return instanceOfType.__CreateDefault__();
        }

        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T> __Create__(
            [global::VL.Core.CompilerServices.Pin("Node Context", (global::VL.Model.PinVisibility)2, false, (global::VL.Model.PinGroupKind)0, 0)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing during deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var instance = this;
            // Clearing the cache forces the first Update to build the operation.
            Cache = null;
            return instance;
        }

        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T> __CreateDefault__()
        {
            var context = global::VL.Core.NodeContext.Default;
            var instance = this;
            Cache = null;
            return instance;
        }

        public void Dispose()
        {
            __GetContext__();
            // Disposes the managed content held by the cache manager, including any cached output
            // variables.
            CompilationHelper.ShieldedDisposeForManagedFields(Cache);
        }

        void IDisposable.Dispose()
        {
            // Makes this node's service registry current for the duration of Dispose when none is
            // current, so calls through the interface run with the right services.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ()
          : base()
        {
        }
        public OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ(global::VL.Core.NodeContext context, uint identity)
          : base(context, identity)
        {
        }
        /// <summary>
        /// The copy shares the same cache reference; the caller replaces it through the object
        /// initializer when a new state exists.
        /// </summary>
        public OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ(OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T> other)
          : base(other)
        {
            Cache = other.Cache;
        }

        /// <summary>
        /// Holds the last input tuple and the output variable built for it; null until the first
        /// Update.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(Name = "Cache", IsManaged = true, IsAutoGenerated = true, TracingId = 336469u, PersistentId = "UMwOULxydPPMAqXZBHRRpC", DocumentId = "IeOwK5mcmYGQCVIub1SUlp")]
        public CacheManager<(SetVar<T>, SetVar<T>), ValueTuple<SetVar<T>>> Cache;

        /// <summary>
        /// Takes Cache from the dictionary when present, otherwise keeps the current value, then
        /// applies it with the same immutable or mutable rule as Update.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(Cache), ref Cache));
        }

        internal OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T> __WITH__(CacheManager<(SetVar<T>, SetVar<T>), ValueTuple<SetVar<T>>> Cache)
        {
            var instance = this;
            if (__GetContext__().IsImmutable)
            {
                // Equal caches return this instance unchanged, so applying the same state does not
                // allocate a copy.
                instance = Equals(Cache, this.Cache) ? this : new OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<T>(this) { Cache = Cache };
            }
            else
            {
                this.Cache = Cache;
            }
            return instance;
        }
    }

    /// <summary>
    /// Node with one SetVar input of type T and a SetVar float output, rebuilt only when the input
    /// changes.
    /// </summary>
    [Serializable]
    [global::VL.AppServices.CompilerServices.Element(TracingId = 336733u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "RPr57cHcBQSPEMUD8OkqCX", Name = "Length")]
    [global::VL.Core.CompilerServices.Name("Length")]
    [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)8)]
    public sealed class Length_RPr57cHcBQSPEMUD8OkqCX<T> : global::VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Per-closed-type static name, used both for the unary operation and for the declared
        /// output variable.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(TracingId = 336791u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "JlqCJHwJDlpL905veTgYfZ", Name = "__slot_JlqCJHwJDlpL905veTgYfZ")]
        public static string OperationName = "Length";

        /// <summary>
        /// Same caching and immutability pattern as the multiply node, with a single input and a
        /// float output.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Ir0abWJcMq3NF41BTqCXFZ", Name = "Update")]
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("State Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public Length_RPr57cHcBQSPEMUD8OkqCX<T> Update<AdM>(
            [global::VL.Core.CompilerServices.Pin("Input", (global::VL.Model.PinVisibility)0, false, (global::VL.Model.PinGroupKind)0, 0)] SetVar<T> Input_In,
            [global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, false, (global::VL.Model.PinGroupKind)0, 0)] out SetVar<float> Output_Out)
        where AdM: struct, IAdaptiveCreateDefault<T>
        {
            var context = __GetContext__();
            AdM Adaptive = default(AdM);
            var __state__ = Cache;
            if (__state__ == null)
            {
                // The initial cached output is a null float SetVar, replaced on the first rebuild.
                __state__ = new CacheManager<ValueTuple<SetVar<T>>, ValueTuple<SetVar<float>>>(ValueTuple.Create<SetVar<float>>(null));
            }

            // Even the single input is wrapped in a one-element tuple, so the manager keeps the
            // same tuple-keyed shape as the two-input node.
            var __inputs__ = ValueTuple.Create(Input_In);
            var __outputs__ = __state__.Outputs;

            if (__state__.InputsChanged(__inputs__))
            {
                var __functionName__ = OperationName;
                T Default;
                Adaptive.CreateDefault(out Default);
                IComputeValue<T> Value;
                _Operations_.GetVarValue(Input_In, Default, out Value);
                // UnaryOperation2 takes both the input type T and the result type float, so the
                // output type differs from the input type.
                var __expression__ = new UnaryOperation2<T, float>(__functionName__, Value);
                SetVar<float> Output;
                // Declares a fresh float variable on each rebuild.
                _Operations_.DeclAndSetVar(__functionName__, __expression__, out Output);

                __outputs__ = ValueTuple.Create(Output);
                // Reassigned because the returned manager drives the copy-or-mutate decision
                // below.
                __state__ = __state__.Update(__inputs__, context.IsImmutable, false, null, __outputs__);
            }
            else
            {
                // The manager is still told about the current inputs; its return value is
                // discarded.
                __state__.Update(__inputs__, context.IsImmutable, false);
            }

            Output_Out = __outputs__.Item1;


            var instance = this;
            if (__GetContext__().IsImmutable)
            {
                // Immutable contexts copy the node only when the cache object changed.
                instance = Equals(__state__, Cache) ? this : new Length_RPr57cHcBQSPEMUD8OkqCX<T>(this) { Cache = __state__ };
            }
            else
            {
                Cache = __state__;
            }
            return instance;
        }

        [global::VL.Core.CompilerServices.CreateNew]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "V670hLx696iQRxC4D0g52L", Name = "Create")]
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public static Length_RPr57cHcBQSPEMUD8OkqCX<T> Create(
            [global::VL.Core.CompilerServices.Pin("Node Context", (global::VL.Model.PinVisibility)2, false, (global::VL.Model.PinGroupKind)0, 0)] global::VL.Core.NodeContext Node_Context)
        {
            var instanceOfType = new Length_RPr57cHcBQSPEMUD8OkqCX<T>(Node_Context, NewIdentity());
            return instanceOfType.__Create__(Node_Context);
        }

        [global::VL.Core.CompilerServices.CreateDefault]
        [global::VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public static Length_RPr57cHcBQSPEMUD8OkqCX<T> CreateDefault()
        {
            var instanceOfType = new Length_RPr57cHcBQSPEMUD8OkqCX<T>(global::VL.Core.NodeContext.Default, NewIdentity());
            return instanceOfType.__CreateDefault__();
        }

        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public Length_RPr57cHcBQSPEMUD8OkqCX<T> __Create__(
            [global::VL.Core.CompilerServices.Pin("Node Context", (global::VL.Model.PinVisibility)2, false, (global::VL.Model.PinGroupKind)0, 0)] global::VL.Core.NodeContext Node_Context)
        {
            // Guards against stack exhaustion before the node is initialized.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var instance = this;
            // A null cache means the next Update rebuilds the length operation.
            Cache = null;
            return instance;
        }

        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)10)]
        [return: global::VL.Core.CompilerServices.Pin("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public Length_RPr57cHcBQSPEMUD8OkqCX<T> __CreateDefault__()
        {
            var context = global::VL.Core.NodeContext.Default;
            var instance = this;
            Cache = null;
            return instance;
        }

        public void Dispose()
        {
            __GetContext__();
            // Releases the managed content of the cache, including the last declared output
            // variable.
            CompilationHelper.ShieldedDisposeForManagedFields(Cache);
        }

        void IDisposable.Dispose()
        {
            // Ensures a service registry is current while disposing through the interface.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public Length_RPr57cHcBQSPEMUD8OkqCX()
          : base()
        {
        }
        public Length_RPr57cHcBQSPEMUD8OkqCX(global::VL.Core.NodeContext context, uint identity)
          : base(context, identity)
        {
        }
        /// <summary>
        /// The copy constructor shares the cache reference; callers override it through an
        /// initializer.
        /// </summary>
        public Length_RPr57cHcBQSPEMUD8OkqCX(Length_RPr57cHcBQSPEMUD8OkqCX<T> other)
          : base(other)
        {
            Cache = other.Cache;
        }

        /// <summary>
        /// The input key is a one-element tuple of the input variable, and the output is a
        /// one-element tuple of the float variable.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(Name = "Cache", IsManaged = true, IsAutoGenerated = true, TracingId = 336743u, PersistentId = "JNurihllcwyNjW7jvmWc8l", DocumentId = "IeOwK5mcmYGQCVIub1SUlp")]
        public CacheManager<ValueTuple<SetVar<T>>, ValueTuple<SetVar<float>>> Cache;

        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Reads Cache from the values dictionary or keeps the existing one, then applies it
            // through __WITH__.
            return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(Cache), ref Cache));
        }

        internal Length_RPr57cHcBQSPEMUD8OkqCX<T> __WITH__(CacheManager<ValueTuple<SetVar<T>>, ValueTuple<SetVar<float>>> Cache)
        {
            var instance = this;
            if (__GetContext__().IsImmutable)
            {
                // Returns this instance when the cache is unchanged; otherwise returns a copy with
                // the given cache.
                instance = Equals(Cache, this.Cache) ? this : new Length_RPr57cHcBQSPEMUD8OkqCX<T>(this) { Cache = Cache };
            }
            else
            {
                this.Cache = Cache;
            }
            return instance;
        }
    }
}
