using System;

namespace VL.Stride.Shaders
{
    public static class ProcessExtensions
    {
        /// <summary>The innermost exception of an exception and its inner ones: the one that says what went wrong.</summary>
        public static Exception InnermostException(this Exception e)
        {
            while (e?.InnerException != null)
                e = e.InnerException;
            return e;
        }
    }
}
