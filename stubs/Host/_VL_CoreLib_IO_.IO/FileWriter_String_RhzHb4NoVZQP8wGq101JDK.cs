// Stand-in for the host's own library (_VL_CoreLib_IO_.IO): written from the library's callers.
namespace _VL_CoreLib_IO_.IO
{
    using global::VL.Core;
    using global::VL.Lib.Text;
    using Path = global::VL.Lib.IO.Path;

    /// <summary>The FileWriter (String) node under its other name: it hands its work to a FileWriter_String_P of its own.</summary>
    public sealed class FileWriter_String_RhzHb4NoVZQP8wGq101JDK
    {
        private readonly FileWriter_String_P node = new FileWriter_String_P();

        public static FileWriter_String_RhzHb4NoVZQP8wGq101JDK Create(NodeContext Node_Context) => new FileWriter_String_RhzHb4NoVZQP8wGq101JDK();

        public FileWriter_String_RhzHb4NoVZQP8wGq101JDK Update(Path File_Path_In, string Content_In, Encodings Encoding_In, bool Append_In, bool Write_In)
        {
            node.Update(File_Path_In, Content_In, Encoding_In, Append_In, Write_In);
            return this;
        }
    }
}
