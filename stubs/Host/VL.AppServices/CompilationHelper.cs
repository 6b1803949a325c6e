// Stand-in for the host's runtime (VL.AppServices): written from the library's callers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using VL.Core;

namespace VL.AppServices
{
    /// <summary>The helpers that generated code calls.</summary>
    public static class CompilationHelper
    {
        /// <summary>Creates a node that a library registered by name, in the app host of the context.</summary>
        public static IVLNode CreateNodeById(NodeContext context, string name, string category)
            => context.AppHost.NodeFactoryRegistry.CreateNode(context, name, category);

        public static void ReadPin<T>(IVLPin pin, out T value)
            => value = pin is IVLPin<T> typed ? typed.Value : (T)pin.BoxedValue;

        public static void WritePin<T>(IVLPin pin, ref T value)
        {
            if (pin is IVLPin<T> typed)
                typed.Value = value;
            else
                pin.BoxedValue = value;
        }

        /// <summary>Creating a default instance re-entered itself: the partial instance is handed back.</summary>
        public static T ReportRecursive<T>(T instanceBeingConstructed) => instanceBeingConstructed;

        /// <summary>The value stored under the name if there is one of type T, else the existing value.</summary>
        public static T GetValueOrExisting<T>(this IReadOnlyDictionary<string, object> values, string name, ref T existing)
        {
            if (values != null && values.TryGetValue(name, out var value))
            {
                if (value is T typed)
                    return typed;
                if (value == null && default(T) == null)
                    return default;
            }
            return existing;
        }

        /// <summary>The value stored under the name if there is one of type T, else the existing value (given by value).</summary>
        public static T GetValueOrExisting<T>(IReadOnlyDictionary<string, object> values, string name, T existing)
            => GetValueOrExisting(values, name, ref existing);

        /// <summary>Disposes a managed field if it is disposable; an exception is logged, not thrown, so the rest still get disposed.</summary>
        /// <returns>Whether the field was disposed without an exception.</returns>
        public static bool ShieldedDisposeForManagedFields(object field)
        {
            if (field is IDisposable disposable)
            {
                try
                {
                    disposable.Dispose();
                }
                catch (Exception e)
                {
                    Trace.TraceError($"Disposing {field.GetType()} failed: {e}");
                    return false;
                }
            }
            return true;
        }

        /// <summary>Reads a value as the host stores it in a document: invariant text, comma separated for structs and spreads, or XML.</summary>
        public static T Deserialize<T>(string value, bool isStructuralType, string documentId, string persistentId)
            => (T)ValueParser.Parse(typeof(T), value, isStructuralType);

        /// <summary>The same, for callers that name the flag useCSharpTyping and the id elementId.</summary>
        public static T Deserialize<T>(string value, bool useCSharpTyping, string documentId, string elementId, bool isStructuralType = false)
            => (T)ValueParser.Parse(typeof(T), value, isStructuralType);

        /// <summary>The state stored by an earlier update, or default when there is none of type T.</summary>
        public static T Restore<T>(object state, NodeContext context) => state is T typed ? typed : default;

        /// <summary>Creates a fresh monadic value (a channel, or a type that wraps a value) for a pin.</summary>
        public static TMonad CreateMonadicValue<TMonad, TValue>(NodeContext context) => MonadicValues.Create<TMonad, TValue>(context);

        /// <summary>Copies the value held by the source into the target and returns the target.</summary>
        public static TMonad CopyAndReturn<TMonad, TValue>(TMonad source, TMonad target)
        {
            if (source is IMonadicValue<TValue> from && target is IMonadicValue<TValue> to)
                to.Value = from.Value;
            return target;
        }

        /// <summary>Sets the value held by the monadic value and returns it.</summary>
        public static TMonad SetAndReturn<TMonad, TValue>(TMonad monad, TValue value)
        {
            if (monad is IMonadicValue<TValue> target)
                target.Value = value;
            else if (monad != null)
                throw new InvalidOperationException($"{monad.GetType()} holds no value of type {typeof(TValue)}.");
            return monad;
        }

        public static object BoxIfValueType<T>(T value) => value;

        /// <summary>The largest of the counts, 0 when there are none.</summary>
        public static int GetMaxCount(int[] counts)
        {
            var max = 0;
            foreach (var c in counts)
                if (c > max)
                    max = c;
            return max;
        }
    }
}
