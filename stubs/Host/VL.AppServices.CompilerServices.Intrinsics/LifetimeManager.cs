// Stand-in for the host's runtime (VL.AppServices.CompilerServices.Intrinsics): written from the library's callers.
using System;
using System.Collections.Generic;
using VL.AppServices;
using VL.Core;

namespace VL.AppServices.CompilerServices.Intrinsics
{
    /// <summary>
    /// Keeps the states of a loop's iterations from frame to frame, by position. The default value holds no list
    /// (IsDefault); a loop then starts with a new manager on an empty list.
    /// </summary>
    public struct LifetimeManager : IDisposable, IEquatable<LifetimeManager>
    {
        private readonly List<object> states;

        public LifetimeManager(List<object> states)
        {
            this.states = states;
        }

        public bool IsDefault => states == null;

        /// <summary>Two managers are the same when they keep the same list of states.</summary>
        public static bool operator ==(LifetimeManager a, LifetimeManager b) => ReferenceEquals(a.states, b.states);

        public static bool operator !=(LifetimeManager a, LifetimeManager b) => !(a == b);

        public bool Equals(LifetimeManager other) => this == other;

        public override bool Equals(object obj) => obj is LifetimeManager other && this == other;

        public override int GetHashCode() => states?.GetHashCode() ?? 0;

        /// <summary>Walks the stored states in order for one run of the loop.</summary>
        public Iterator GetIterator(NodeContext context) => new Iterator(this, states ?? new List<object>());

        /// <summary>Disposes the states of all iterations.</summary>
        public void Dispose()
        {
            if (states == null)
                return;
            foreach (var s in states)
                CompilationHelper.ShieldedDisposeForManagedFields(s);
            states.Clear();
        }

        public sealed class Iterator
        {
            private readonly List<object> states;
            private int index;

            internal Iterator(LifetimeManager manager, List<object> states)
            {
                this.states = states;
            }

            /// <summary>The state stored for the next iteration, if there is one.</summary>
            public bool MoveNext<T>(out T state)
            {
                if (index < states.Count && states[index] is T typed)
                {
                    state = typed;
                    index++;
                    return true;
                }
                state = default;
                return false;
            }

            /// <summary>Stores the state of a new iteration.</summary>
            public void Add(object state)
            {
                if (index < states.Count)
                {
                    CompilationHelper.ShieldedDisposeForManagedFields(states[index]);
                    states[index] = state;
                }
                else
                    states.Add(state);
                index++;
            }

            /// <summary>Replaces the state of the current iteration.</summary>
            public void Update(object state) => states[index - 1] = state;

            /// <summary>Disposes and drops the states of iterations that did not run this time.</summary>
            public LifetimeManager Commit()
            {
                for (int i = index; i < states.Count; i++)
                    CompilationHelper.ShieldedDisposeForManagedFields(states[i]);
                states.RemoveRange(index, states.Count - index);
                return new LifetimeManager(states);
            }
        }
    }
}
