// Stand-in for the host's runtime (VL.Lib.Control): written from the library's callers.
namespace VL.Lib.Control
{
    using global::System;
    using global::System.Collections.Generic;
    using global::VL.AppServices;
    using global::VL.Core;
    using global::VL.Lib.Collections;

    /// <summary>
    /// Keeps one state per input item, the item itself being the key: new items get a state from the create function,
    /// every item's state is updated each time, and the states of items that are gone are disposed.
    /// </summary>
    public sealed class SynchronizerInputIsKey<TState, TInput, TOutput> : IDisposable
    {
        private Dictionary<TInput, TState> states = new();

        public SynchronizerInputIsKey(NodeContext nodeContext)
        {
        }

        public void Update(IEnumerable<TInput> Input_In, Func<TInput, TState> Create_In, Func<TState, TInput, Tuple<TState, TOutput>> Update_In, out Spread<TOutput> Output_Out)
        {
            var next = new Dictionary<TInput, TState>();
            var outputs = new List<TOutput>();
            foreach (var item in Input_In ?? Array.Empty<TInput>())
            {
                if (item == null || next.ContainsKey(item))
                    continue;
                if (!states.Remove(item, out var state))
                    state = Create_In(item);
                var result = Update_In(state, item);
                next[item] = result.Item1;
                outputs.Add(result.Item2);
            }
            foreach (var gone in states.Values)
                CompilationHelper.ShieldedDisposeForManagedFields(gone);
            states = next;
            _VL_Collections_.Collections.Spread._Operations_.FromSequence(outputs, out Output_Out);
        }

        public void Dispose()
        {
            foreach (var state in states.Values)
                CompilationHelper.ShieldedDisposeForManagedFields(state);
            states.Clear();
        }
    }
}
