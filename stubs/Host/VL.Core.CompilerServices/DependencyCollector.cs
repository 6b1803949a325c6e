// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
using System.Collections.Generic;

namespace VL.Core.CompilerServices
{
    /// <summary>Gathers, in order, the initializers that must run before one, and the paths it adds.</summary>
    public sealed class DependencyCollector
    {
        private readonly List<AssemblyInitializer> dependencies = new List<AssemblyInitializer>();
        private readonly List<(string, string)> paths = new List<(string, string)>();

        public IReadOnlyList<AssemblyInitializer> Dependencies => dependencies;

        public IReadOnlyList<(string Library, string Path)> Paths => paths;

        public void AddDependency(AssemblyInitializer initializer)
        {
            if (!dependencies.Contains(initializer))
                dependencies.Add(initializer);
        }

        public void AddPath(string library, string path) => paths.Add((library, path));
    }
}
