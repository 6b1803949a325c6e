// Stand-in for the host's runtime (VL.Lib.Basics.Resources): written from the library's callers.
using System;

namespace VL.Lib.Basics.Resources
{
    /// <summary>A held resource; disposing the handle releases it.</summary>
    public interface IResourceHandle<out T> : IDisposable
    {
        T Resource { get; }
    }
}
