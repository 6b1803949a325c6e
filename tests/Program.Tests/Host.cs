using System;
using VL.Core;

namespace Program.Tests
{
    /// <summary>Starts the library as the host does: a new app host runs the library's initializer.</summary>
    public sealed class Host : IDisposable
    {
        private readonly IDisposable current;

        public Host()
        {
            AppHost = new AppHost();
            current = AppHost.MakeCurrent();
            AppHost.Initialize(_VL_Stride_Runtime_.MZmd92n0x8tLLBfKYOnxOxInitializer.Default);
        }

        public AppHost AppHost { get; }

        public NodeContext Context => AppHost.RootContext;

        public void Dispose() => current.Dispose();
    }
}
