// Stand-in for the host's runtime (VL.AppServices.CompilerServices.Intrinsics): written from the library's callers.
using System;
using System.Collections.Generic;
using VL.AppServices;
using VL.Core;
using VL.Lib.Collections;

namespace VL.AppServices.CompilerServices.Intrinsics
{
    /// <summary>
    /// Keeps the states of a loop's iterations by position, immutably: a run that changes them commits a new manager
    /// and leaves this one as it was.
    /// </summary>
    public sealed class ImmutableLifetimeManager : IDisposable
    {
        private readonly Spread<object> states;

        public ImmutableLifetimeManager(Spread<object> states)
        {
            this.states = states ?? Spread<object>.Empty;
        }

        public Iterator GetIterator(NodeContext context) => new Iterator(this);

        public void Dispose()
        {
            foreach (var s in states)
                CompilationHelper.ShieldedDisposeForManagedFields(s);
        }

        public sealed class Iterator
        {
            private readonly ImmutableLifetimeManager manager;
            private readonly List<object> states;
            private bool changed;

            internal Iterator(ImmutableLifetimeManager manager)
            {
                this.manager = manager;
                states = new List<object>(manager.states.Count);
            }

            public bool MoveNext<T>(out T state)
            {
                if (states.Count < manager.states.Count && manager.states[states.Count] is T typed)
                {
                    state = typed;
                    states.Add(typed);
                    return true;
                }
                state = default;
                return false;
            }

            public void Add(object state)
            {
                states.Add(state);
                changed = true;
            }

            public void Update(object state)
            {
                if (!Equals(states[states.Count - 1], state))
                {
                    states[states.Count - 1] = state;
                    changed = true;
                }
            }

            /// <summary>This manager when no iteration's state changed, else a new one with this run's states.</summary>
            public ImmutableLifetimeManager Commit()
            {
                if (!changed && states.Count == manager.states.Count)
                    return manager;
                return new ImmutableLifetimeManager(Spread<object>.FromArray(states.ToArray()));
            }
        }
    }
}
