// Stand-in for the host's own library (_CoreLibBasics_.System.Resources): written from the library's callers.
namespace _CoreLibBasics_.System.Resources
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Basics.Resources;

    public static class _Operations_
    {
        /// <summary>
        /// A provider of the resource the factory makes for the key, shared by all providers of equal keys in the app: made
        /// on the first handle and disposed when the last handle is released.
        /// </summary>
        public static void NewPooled_PerApp<TKey, TResource>(TKey Key_In, Func<TKey, TResource> Factory_In, int Delay_In, out IResourceProvider<TResource> Output_Out)
            => Output_Out = new PooledProvider<TKey, TResource>(AppHost.CurrentOrGlobal, Key_In, Factory_In);
    }
}
