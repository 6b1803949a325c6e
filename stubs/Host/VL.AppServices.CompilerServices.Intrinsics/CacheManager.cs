// Stand-in for the host's runtime (VL.AppServices.CompilerServices.Intrinsics): written from the library's callers.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.AppServices;

namespace VL.AppServices.CompilerServices.Intrinsics
{
    /// <summary>
    /// Keeps what a cache region computed (its outputs and inner state) together with the inputs it was computed
    /// from, so that the region runs again only when the inputs change.
    /// </summary>
    public sealed class CacheManager<TInputs, TOutputs> : IDisposable
    {
        private bool hasInputs;
        private TInputs inputs;
        private bool disposeOutputs;
        private bool outputsDisposed;

        public CacheManager(TOutputs initialOutputs)
        {
            Outputs = initialOutputs;
        }

        private CacheManager(CacheManager<TInputs, TOutputs> other)
        {
            hasInputs = other.hasInputs;
            inputs = other.inputs;
            disposeOutputs = other.disposeOutputs;
            Outputs = other.Outputs;
            State = other.State;
        }

        /// <summary>The outputs stored by the last Update that was handed outputs (or the initial ones).</summary>
        public TOutputs Outputs { get; private set; }

        /// <summary>The inner state of the region, stored by the last Update that was handed outputs.</summary>
        public object State { get; private set; }

        /// <summary>Whether the inputs differ from the ones recorded by the last Update (always true before the first).</summary>
        public bool InputsChanged(in TInputs inputs)
            => !hasInputs || !EqualityComparer<TInputs>.Default.Equals(this.inputs, inputs);

        /// <summary>Records the inputs of this call; outputs and state stay as they are.</summary>
        public CacheManager<TInputs, TOutputs> Update(in TInputs inputs, bool isImmutable, bool disposeOutputs)
        {
            this.inputs = inputs;
            hasInputs = true;
            this.disposeOutputs = disposeOutputs;
            return this;
        }

        /// <summary>
        /// Stores new inputs, state and outputs. When disposeOutputs is set, earlier outputs that are not among the new
        /// ones are disposed, and the cache disposes its outputs when it is disposed. In an immutable context a new
        /// cache is returned and this one is left unchanged.
        /// </summary>
        public CacheManager<TInputs, TOutputs> Update(in TInputs inputs, bool isImmutable, bool disposeOutputs, object state, in TOutputs outputs)
        {
            var target = isImmutable ? new CacheManager<TInputs, TOutputs>(this) : this;
            if (disposeOutputs && !isImmutable && !outputsDisposed)
            {
                var kept = new HashSet<object>(ReferenceEqualityComparer.Instance);
                foreach (var o in Items(outputs))
                    kept.Add(o);
                foreach (var old in Items(Outputs))
                    if (!kept.Contains(old))
                        CompilationHelper.ShieldedDisposeForManagedFields(old);
            }
            target.inputs = inputs;
            target.hasInputs = true;
            target.disposeOutputs = disposeOutputs;
            target.State = state;
            target.Outputs = outputs;
            target.outputsDisposed = false;
            return target;
        }

        /// <summary>Disposes the disposable outputs, once.</summary>
        public void DisposeOutputs()
        {
            if (outputsDisposed)
                return;
            outputsDisposed = true;
            foreach (var o in Items(Outputs))
                CompilationHelper.ShieldedDisposeForManagedFields(o);
        }

        /// <summary>Disposes the inner state, and the outputs when the cache owns them.</summary>
        public void Dispose()
        {
            CompilationHelper.ShieldedDisposeForManagedFields(State);
            State = null;
            if (disposeOutputs)
                DisposeOutputs();
        }

        private static IEnumerable<object> Items(TOutputs outputs)
        {
            if (outputs is ITuple tuple)
            {
                for (int i = 0; i < tuple.Length; i++)
                    if (tuple[i] is IDisposable)
                        yield return tuple[i];
            }
            else if (outputs is IDisposable)
                yield return outputs;
        }
    }
}
