// Stand-in for the host's own library (_CoreLibBasics_.System.Resources.Provider): written from the library's callers.
namespace _CoreLibBasics_.System.Resources.Provider
{
    using global::VL.Lib.Basics.Resources;
    using global::_CoreLibBasics_.Primitive;

    public static class _Operations_
    {
        /// <summary>A provider whose handles hold the default of T.</summary>
        public static IResourceProvider<T> CreateDefault<T, AdM>() where AdM : struct, IAdaptiveCreateDefault<T> => new DefaultProvider<T, AdM>();

        private sealed class DefaultProvider<T, AdM> : IResourceProvider<T> where AdM : struct, IAdaptiveCreateDefault<T>
        {
            public IResourceHandle<T> GetHandle()
            {
                AdM.CreateDefault(out var value);
                return new Handle<T>(value);
            }
        }

        private sealed class Handle<T> : IResourceHandle<T>
        {
            public Handle(T resource) { Resource = resource; }
            public T Resource { get; }
            public void Dispose() { }
        }
    }
}
