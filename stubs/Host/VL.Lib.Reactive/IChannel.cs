// Stand-in for the host's runtime (VL.Lib.Reactive): written from the library's callers.
using System;
using VL.Core;

namespace VL.Lib.Reactive
{
    /// <summary>A value that can be read, written and observed; writing it tells all subscribers.</summary>
    public interface IChannel<T> : IChannel, IMonadicValue<T>, IObservable<T>
    {
    }
}
