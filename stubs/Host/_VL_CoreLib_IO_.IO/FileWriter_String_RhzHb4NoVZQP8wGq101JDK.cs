// Stand-in for the host's own library (_VL_CoreLib_IO_.IO): written from the library's callers.
namespace _VL_CoreLib_IO_.IO
{
    using global::System.IO;
    using global::VL.Core;
    using global::VL.Lib.Text;
    using Path = global::VL.Lib.IO.Path;

    /// <summary>Writes the text to the file in the encoding (appending when asked) on every update whose Write is set.</summary>
    public sealed class FileWriter_String_RhzHb4NoVZQP8wGq101JDK
    {
        public static FileWriter_String_RhzHb4NoVZQP8wGq101JDK Create(NodeContext Node_Context) => new FileWriter_String_RhzHb4NoVZQP8wGq101JDK();

        public FileWriter_String_RhzHb4NoVZQP8wGq101JDK Update(Path File_Path_In, string Content_In, Encodings Encoding_In, bool Append_In, bool Write_In)
        {
            if (Write_In && File_Path_In != null)
            {
                var encoding = Encodings.ToEncoding(Encoding_In);
                if (Append_In)
                    File.AppendAllText(File_Path_In.Value, Content_In ?? "", encoding);
                else
                    File.WriteAllText(File_Path_In.Value, Content_In ?? "", encoding);
            }
            return this;
        }
    }
}
