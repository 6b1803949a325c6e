// Stand-in for the host's own library (_CoreLibBasics_.System.DateTime): written from the library's callers.
namespace _CoreLibBasics_.System.DateTime
{
    public static class _Operations_
    {
        public static void Now(out global::System.DateTime Output_Out) => Output_Out = global::System.DateTime.Now;
    }
}
