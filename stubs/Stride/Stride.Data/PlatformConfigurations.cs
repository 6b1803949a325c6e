// Stand-in for the engine (Stride.Data): written from the library's callers.
using System;
using System.Collections.Generic;

namespace Stride.Data
{
    /// <summary>The configurations of a game's settings, one of each type.</summary>
    public class PlatformConfigurations
    {
        private readonly Dictionary<Type, Configuration> configurations = new();

        /// <summary>The configuration of the type, made with its defaults on first use.</summary>
        public T Get<T>() where T : Configuration, new()
        {
            if (!configurations.TryGetValue(typeof(T), out var configuration))
                configurations[typeof(T)] = configuration = new T();
            return (T)configuration;
        }
    }
}
