// Stand-in for the host's runtime (VL.AppServices.CompilerServices.CustomRegion): written from the library's callers.
namespace VL.AppServices.CompilerServices.CustomRegion
{
    using global::System;
    using global::System.Collections.Generic;
    using global::VL.Lib.Collections;

    /// <summary>
    /// A region of a patch that a node (like Do) runs: its declared inputs, outputs and incoming links, their values for this
    /// frame, and the functions that create, update and dispose its body. The node keeps the body's state.
    /// </summary>
    public sealed class CustomRegion : IDisposable
    {
        private readonly List<(string Name, Type Type)> inputs = new();
        private readonly List<(string Name, Type Type)> outputs = new();
        private readonly List<Type> incomingLinks = new();
        private bool hasState;
        private object state;

        /// <summary>Identifies the body's definition; a new one starts the body over.</summary>
        public int newPatchSymbol;
        private int stateSymbol;

        public RegionPatchCreator PatchCreator { get; set; }
        public RegionPatchUpdator PatchUpdator { get; set; }
        public RegionPatchDisposer PatchDisposer { get; set; }

        public IReadOnlyList<object> InputValues { get; private set; } = Array.Empty<object>();
        public IReadOnlyList<object> IncomingLinkValues { get; private set; } = Array.Empty<object>();
        public IReadOnlyList<object> OutputValues { get; private set; } = Array.Empty<object>();

        public void BeginChanges()
        {
            inputs.Clear();
            outputs.Clear();
            incomingLinks.Clear();
        }

        public void AddInput(string name, Type type, int index, bool isAccumulator = false) => inputs.Insert(Math.Min(index, inputs.Count), (name, type));

        public void AddOutput(string name, Type type, int index, bool isAccumulator = false) => outputs.Insert(Math.Min(index, outputs.Count), (name, type));

        public void AddIncomingLink(Type type, int index) => incomingLinks.Insert(Math.Min(index, incomingLinks.Count), type);

        public void SetInputValues(object[] values) => InputValues = values;

        public void SetIncomingLinkValues(object[] values) => IncomingLinkValues = values;

        /// <summary>Checks that the values match what was declared.</summary>
        public void EndChanges()
        {
            if (InputValues.Count != inputs.Count || IncomingLinkValues.Count != incomingLinks.Count)
                throw new InvalidOperationException($"The region declares {inputs.Count} inputs and {incomingLinks.Count} links but got {InputValues.Count} and {IncomingLinkValues.Count} values.");
        }

        /// <summary>Runs the body once, creating its state first when there is none (or the body changed).</summary>
        public void Run()
        {
            if (hasState && stateSymbol != newPatchSymbol)
                DisposeState();
            if (!hasState)
            {
                PatchCreator(InputValues, out state, out var initial);
                OutputValues = initial;
                hasState = true;
                stateSymbol = newPatchSymbol;
            }
            PatchUpdator(state, InputValues, IncomingLinkValues, out state, out var results);
            OutputValues = results;
        }

        private void DisposeState()
        {
            if (hasState)
                PatchDisposer?.Invoke(state, InputValues);
            hasState = false;
            state = null;
        }

        public void Dispose() => DisposeState();
    }
}
