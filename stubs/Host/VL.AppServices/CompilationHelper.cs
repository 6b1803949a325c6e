// Stand-in for the host's runtime (VL.AppServices): written from the library's callers.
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
    }
}
