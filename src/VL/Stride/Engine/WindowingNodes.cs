using VL.Core;
using VL.Stride.Core;
using VL.Stride.Input;

namespace VL.Stride.Engine
{
    /// <summary>
    /// The nodes of windows, compositing, input and VR that the documents create by name.
    /// </summary>
    public static class WindowingNodes
    {
        public const string InputCategory = "Stride.Experimental.Input.Advanced";

        public static void Register(NodeFactoryRegistry registry)
        {
            // Outputs: the component, and the input source the window drawing its scene handed it (read live).
            registry.Register("InputSourceComponent", InputCategory, context =>
            {
                var component = new InputSourceComponent();
                return new Node(context, new IVLPin[0],
                    new IVLPin[] { new Pin<InputSourceComponent>(component), new LivePin<global::Stride.Input.IInputSource>(() => component.InputSource) },
                    () => { });
            });
            // Inputs: Enabled. Outputs: the component, and the input source handed to it while enabled (read live).
            registry.Register("CameraInputSourceComponent", InputCategory, context =>
            {
                var component = new CameraInputSourceComponent();
                var enabled = new LivePin<bool>(() => component.Enabled, v => component.Enabled = v);
                return new Node(context, new IVLPin[] { enabled },
                    new IVLPin[] { new Pin<CameraInputSourceComponent>(component), new LivePin<global::Stride.Input.IInputSource>(() => component.Enabled ? component.InputSource : null) },
                    () => { });
            });
            // Inputs: the camera's CameraInputSourceComponent. Outputs: the scene renderer handing it the window's input.
            registry.Register("CameraInputSourceSceneRenderer", InputCategory, context =>
            {
                var renderer = new CameraInputSourceSceneRenderer();
                var component = new LivePin<CameraInputSourceComponent>(() => renderer.Component, v => renderer.Component = v);
                return new Node(context, new IVLPin[] { component }, new IVLPin[] { new Pin<CameraInputSourceSceneRenderer>(renderer) }, () => { });
            });
        }

        /// <summary>A pin that reads (and writes) a value where it lives, so that no update is needed in between.</summary>
        private sealed class LivePin<T> : IVLPin<T>
        {
            private readonly System.Func<T> get;
            private readonly System.Action<T> set;

            public LivePin(System.Func<T> get, System.Action<T> set = null)
            {
                this.get = get;
                this.set = set;
            }

            public T Value
            {
                get => get();
                set
                {
                    if (set == null)
                        throw new System.InvalidOperationException("This pin is read only.");
                    set(value);
                }
            }

            public System.Type Type => typeof(T);

            public object BoxedValue
            {
                get => Value;
                set => Value = (T)value;
            }
        }
    }
}
