using System.Linq;
using System.Runtime.CompilerServices;
using Stride.Input;
using Stride.Rendering;

namespace VL.Stride.Input
{
    public static class InputExtensions
    {
        private static readonly ConditionalWeakTable<RenderContext, IInputSource> windowInputSources = new();

        /// <summary>The input source of the window that the render context draws into, or null.</summary>
        public static IInputSource GetWindowInputSource(this RenderContext renderContext)
        {
            if (renderContext != null && windowInputSources.TryGetValue(renderContext, out var inputSource))
                return inputSource;
            return null;
        }

        /// <summary>Tells the render context which window's input it draws for.</summary>
        public static void SetWindowInputSource(this RenderContext renderContext, IInputSource inputSource)
        {
            if (inputSource != null)
                windowInputSources.AddOrUpdate(renderContext, inputSource);
            else
                windowInputSources.Remove(renderContext);
        }

        /// <summary>The first mouse, keyboard and pointer device of the input source (null where it has none).</summary>
        public static void GetDevices(this IInputSource inputSource, out IMouseDevice mouse, out IKeyboardDevice keyboard, out IPointerDevice pointer)
        {
            var devices = inputSource?.Devices;
            mouse = devices?.OfType<IMouseDevice>().FirstOrDefault();
            keyboard = devices?.OfType<IKeyboardDevice>().FirstOrDefault();
            pointer = devices?.OfType<IPointerDevice>().FirstOrDefault();
        }
    }
}
