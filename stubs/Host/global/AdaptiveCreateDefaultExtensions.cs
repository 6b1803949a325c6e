// Stand-in for the host's runtime (global namespace): written from the library's callers.
// Generated nodes call adaptive.CreateDefault(out x) on a value of an adaptive struct whose CreateDefault is
// static; this extension, in the global namespace so every generated namespace sees it, makes that call.
public static class AdaptiveCreateDefaultExtensions
{
    public static void CreateDefault<TAdaptive, T>(this TAdaptive adaptive, out T Output_Out) where TAdaptive : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        => TAdaptive.CreateDefault(out Output_Out);
}
