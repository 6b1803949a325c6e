// Stand-in for the host's own library (_CoreLibBasics_.Primitive.String): written from the library's callers.
namespace _CoreLibBasics_.Primitive.String
{
    using global::System;
    using global::System.Collections.Generic;

    public static class _Operations_
    {
        public static string CreateDefault() => "";

        public static void OperatorPlus(string Input_In, string Input_2_In, out string Output_Out) => Output_Out = Input_In + Input_2_In;

        public static void OperatorEquals(string Input_In, string Input_2_In, out bool Result_Out) => Result_Out = string.Equals(Input_In, Input_2_In, StringComparison.Ordinal);

        public static void IsNullOrWhiteSpace(string Input_In, out bool Result_Out) => Result_Out = string.IsNullOrWhiteSpace(Input_In);

        public static void CRLF(out string Output_Out) => Output_Out = "\r\n";

        public static void Join(string Separator_In, IEnumerable<string> Input_In, out string Output_Out) => Output_Out = string.Join(Separator_In, Input_In ?? Array.Empty<string>());
    }
}
