// Stand-in for the host's own library (_CoreLibBasics_.Text.StringBuilder): written from the library's callers.
namespace _CoreLibBasics_.Text.StringBuilder
{
    public static class _Operations_
    {
        public static global::System.Text.StringBuilder CreateDefault() => new global::System.Text.StringBuilder();
    }
}
