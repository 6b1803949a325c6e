// Stand-in for the host's own library (_CoreLibBasics_.IO.Path): written from the library's callers.
namespace _CoreLibBasics_.IO.Path
{
    using global::System;
    using global::System.IO;
    using global::System.Linq;
    using global::VL.Lib.Collections;
    using global::VL.Lib.IO;
    using IOPath = global::System.IO.Path;
    using Path = global::VL.Lib.IO.Path;

    public static class _Operations_
    {
        public static Path CreateDefault() => Path.Default;

        public static void ToString(in Path Input_In, out string Output_Out) => Output_Out = Input_In?.Value ?? "";

        /// <summary>Whether a file or directory exists at the path.</summary>
        public static void Exists(in Path Input_In, out bool Exists_Out)
            => Exists_Out = Input_In != null && (File.Exists(Input_In.Value) || Directory.Exists(Input_In.Value));

        /// <summary>The directory, the name without extension and the extension (with its dot, or "" when there is none).</summary>
        public static void Filename_Split(Path Input_In, out string Directory_Out, out string Filename_Out, out string Extension_Out)
        {
            var text = Input_In?.Value ?? "";
            Directory_Out = IOPath.GetDirectoryName(text) ?? "";
            Filename_Out = IOPath.GetFileNameWithoutExtension(text);
            Extension_Out = IOPath.GetExtension(text);
        }

        /// <summary>The files in the directory that match the pattern, sorted by path; hidden ones only when asked.</summary>
        public static void GetFiles(Path Directory_In, string Search_Pattern_In, bool Recursive_In, bool Include_Hidden_In, out Spread<Path> Output_Out)
        {
            var dir = Directory_In?.Value ?? "";
            if (!Directory.Exists(dir))
            {
                Output_Out = Spread<Path>.Empty;
                return;
            }
            var files = Directory.EnumerateFiles(dir, string.IsNullOrEmpty(Search_Pattern_In) ? "*" : Search_Pattern_In,
                    Recursive_In ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
                .Where(f => Include_Hidden_In || (File.GetAttributes(f) & FileAttributes.Hidden) == 0)
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => new Path(f));
            _VL_Collections_.Collections.Spread._Operations_.FromSequence(files, out Output_Out);
        }
    }
}
