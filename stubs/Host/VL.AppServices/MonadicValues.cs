// Stand-in for the host's runtime (VL.AppServices): creates monadic values for CompilationHelper and ValueParser.
using System;
using System.Linq;
using VL.Core;
using VL.Lib.Reactive;

namespace VL.AppServices
{
    internal static class MonadicValues
    {
        public static TMonad Create<TMonad, TValue>(NodeContext context) => (TMonad)Create(typeof(TMonad), typeof(TValue), context);

        /// <summary>The value type wrapped by a concrete monadic type, or null.</summary>
        public static Type WrappedType(Type type)
        {
            if (type.IsInterface && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IChannel<>))
                return type.GetGenericArguments()[0];
            return type.GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMonadicValue<>))
                ?.GetGenericArguments()[0];
        }

        /// <summary>A new monadic value of the type holding the value.</summary>
        public static object CreateWith(Type type, Type valueType, object value)
        {
            var monad = Create(type, valueType, NodeContext.Default);
            typeof(IMonadicValue<>).MakeGenericType(valueType).GetProperty("Value").SetValue(monad, value);
            return monad;
        }

        private static object Create(Type type, Type valueType, NodeContext context)
        {
            var channelType = typeof(Channel<>).MakeGenericType(valueType);
            if (type.IsAssignableFrom(channelType))
                return Activator.CreateInstance(channelType);
            if (type.IsAbstract || !typeof(IMonadicValue<>).MakeGenericType(valueType).IsAssignableFrom(type))
                throw new InvalidOperationException($"{type} is no monadic value of {valueType} that the host can create.");
            var withContext = type.GetConstructor(new[] { typeof(NodeContext) });
            if (withContext != null)
                return withContext.Invoke(new object[] { context });
            return Activator.CreateInstance(type);
        }
    }
}
