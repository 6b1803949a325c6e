// Stand-in for the host's own library (_CoreLibBasics_.System.BitsAndBytes): written from the library's callers.
namespace _CoreLibBasics_.System.BitsAndBytes
{
    public static class _Operations_
    {
        /// <summary>The float stored (little endian) in the four bytes at the offset.</summary>
        public static void ToFloat32(byte[] Input_In, int Offset_In, out float Output_Out) => Output_Out = global::System.BitConverter.ToSingle(Input_In, Offset_In);
    }
}
