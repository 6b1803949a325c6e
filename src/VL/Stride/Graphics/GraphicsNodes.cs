/*
 * Registers the nodes of the Stride.Graphics.Advanced category, which build descriptions,
 * textures, buffers, their views and sampler states. Every node is built by Make, so its output
 * pin runs the node's update each time the output is read, and results follow the inputs even
 * without an Update call. Description nodes build a new value struct on each run. Resource, view
 * and sampler nodes keep their last object along with the inputs it was made from. They remake it
 * only when those inputs differ, the object is missing or recreate is set, disposing the old
 * object first and the last one when the node is disposed.
 */
using System;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Buffer = Stride.Graphics.Buffer;
using VL.Core;
using VL.Stride.Core;

namespace VL.Stride.Graphics
{
    /// <summary>The graphics nodes that the documents create by name (category Stride.Graphics.Advanced).</summary>
    public static class GraphicsNodes
    {
        /// <summary>
        /// Every node that Register adds is filed under this category.
        /// </summary>
        public const string Category = "Stride.Graphics.Advanced";

        /// <summary>
        /// A node whose output is computed when it is read (the documents write the inputs and then read
        /// the outputs, without calling Update), and also on Update.
        /// </summary>
        private static Node Make<T>(NodeContext context, OutputPin<T> output, IVLPin[] inputs, IVLPin[] outputs, Action update, Action dispose = null)
        {
            // Reading the output now runs update first. The update lambdas write and read
            // output.Stored rather than output.Value, so this does not recurse.
            output.Compute = update;
            // The same update is also handed to the node, so an explicit Update and a read of the
            // output do the same work.
            return new Node(context, inputs, outputs, update, dispose);
        }

        /// <summary>An output pin that runs its node's update before it hands out its value.</summary>
        private sealed class OutputPin<T> : IVLPin<T>
        {
            /// <summary>
            /// This is the node's update, set by Make. While it is null, reading Value only returns
            /// Stored.
            /// </summary>
            public Action Compute;

            /// <summary>The value as the update last wrote it.</summary>
            public T Stored;

            /// <summary>
            /// The getter recomputes and the setter only stores. A read right after a write can
            /// therefore replace the written value with the update's result.
            /// </summary>
            public T Value
            {
                get
                {
                    // This runs on every read, which is why the resource nodes compare keys before
                    // they make anything.
                    Compute?.Invoke();
                    return Stored;
                }
                // This writes Stored directly and does not run the update.
                set => Stored = value;
            }

            /// <summary>
            /// This reports the pin's static type T, not the runtime type of the stored value.
            /// </summary>
            public Type Type => typeof(T);

            /// <summary>
            /// The getter goes through Value, so boxed reads also recompute.
            /// </summary>
            public object BoxedValue
            {
                get => Value;
                // A value that is not a T fails the cast here.
                set => Stored = (T)value;
            }
        }

        /// <summary>
        /// A node (inputs: description, view description, initial data, recreate) owning the resource that make
        /// gives (none for a description it cannot make); it makes it anew when the descriptions change or
        /// recreate is set, and disposes the one before.
        /// </summary>
        private static void RegisterResource<TDescription, TViewDescription, TData, TResource>(NodeFactoryRegistry registry, string name,
            Func<NodeContext, TDescription, TViewDescription, TData, TResource> make)
            where TResource : GraphicsResource
        {
            registry.Register(name, Category, context =>
            {
                var description = new Pin<TDescription>();
                var viewDescription = new Pin<TViewDescription>();
                var initialData = new Pin<TData>();
                var recreate = new Pin<bool>(false);
                var output = new OutputPin<TResource>();
                // This holds the descriptions the current resource was made from. Its default
                // value is never matched on the first run because Stored is still null.
                var made = default((TDescription, TViewDescription));
                return Make(context, output,
                    new IVLPin[] { description, viewDescription, initialData, recreate },
                    new IVLPin[] { output },
                    () =>
                    {
                        // Only the two descriptions form the key. A change to the initial data
                        // alone does not remake the resource; recreate must be set for that.
                        var key = (description.Value, viewDescription.Value);
                        // The resource is kept when one exists, recreate is false and both
                        // descriptions equal the last ones. While recreate stays true, every run
                        // makes a new resource.
                        if (output.Stored != null && !recreate.Value && made.Equals(key))
                            return;
                        // The old resource is disposed before the new one is made, so two never
                        // live at once.
                        output.Stored?.Dispose();
                        // Stored is cleared first, so a throwing make leaves the output empty
                        // rather than holding a disposed resource.
                        output.Stored = null;
                        // When make returns null, Stored stays null and the next run tries again
                        // even with the same key.
                        made = key;
                        output.Stored = make(context, description.Value, viewDescription.Value, initialData.Value);
                    },
                    () => output.Stored?.Dispose());
            });
        }

        /// <summary>
        /// A node (inputs: resource, view description, recreate) owning the view that toView gives of the
        /// resource (none without one); it makes it anew when the inputs change or recreate is set, and
        /// disposes the one before.
        /// </summary>
        private static void RegisterView<TResource, TViewDescription>(NodeFactoryRegistry registry, string name, Func<TResource, TViewDescription, TResource> toView)
            where TResource : GraphicsResource
        {
            registry.Register(name, Category, context =>
            {
                var input = new Pin<TResource>();
                var viewDescription = new Pin<TViewDescription>();
                var recreate = new Pin<bool>(false);
                var output = new OutputPin<TResource>();
                // This holds the input resource and view description the current view was made
                // for.
                var made = default((TResource, TViewDescription));
                return Make(context, output,
                    new IVLPin[] { input, viewDescription, recreate },
                    new IVLPin[] { output },
                    () =>
                    {
                        var key = (input.Value, viewDescription.Value);
                        // The update is skipped when nothing changed and either a view exists or
                        // there is no input to view. A null input with an unchanged key keeps
                        // producing no view without retrying.
                        if (!recreate.Value && made.Equals(key) && (output.Stored != null || input.Value is null))
                            return;
                        output.Stored?.Dispose();
                        made = key;
                        // A null input gives a null output, after any earlier view has been
                        // disposed.
                        output.Stored = input.Value is null ? null : toView(input.Value, viewDescription.Value);
                    },
                    () => output.Stored?.Dispose());
            });
        }

        /// <summary>
        /// Node names here must match the names the documents ask for.
        /// </summary>
        public static void Register(NodeFactoryRegistry registry)
        {
            // One input drives both depth testing and depth writing. For example, false gives a
            // state with neither.
            registry.Register("DepthStencilStateDescription", Category, context =>
            {
                var depthBufferEnable = new Pin<bool>(true);
                var output = new OutputPin<DepthStencilStateDescription>();
                return Make(context, output, new IVLPin[] { depthBufferEnable }, new IVLPin[] { output },
                    () => output.Stored = new DepthStencilStateDescription(depthBufferEnable.Value, depthBufferEnable.Value));
            });

            // The defaults describe a 1×1 single-mip 2D RGBA8 shader-resource texture.
            registry.Register("TextureDescription", Category, context =>
            {
                var dimension = new Pin<TextureDimension>(TextureDimension.Texture2D);
                var width = new Pin<int>(1);
                var height = new Pin<int>(1);
                var depth = new Pin<int>(1);
                var arraySize = new Pin<int>(1);
                var mipLevels = new Pin<int>(1);
                var format = new Pin<PixelFormat>(PixelFormat.R8G8B8A8_UNorm);
                var multisampleCount = new Pin<int>(1);
                var usage = new Pin<GraphicsResourceUsage>(GraphicsResourceUsage.Default);
                var flags = new Pin<TextureFlags>(TextureFlags.ShaderResource);
                var options = new Pin<TextureOptions>(TextureOptions.None);
                var output = new OutputPin<TextureDescription>();
                return Make(context, output,
                    new IVLPin[] { dimension, width, height, depth, arraySize, mipLevels, format, multisampleCount, usage, flags, options },
                    new IVLPin[] { output },
                    () =>
                    {
                        // Any sample count above 1 makes this node throw on every read.
                        if (multisampleCount.Value > 1)
                            throw new NotSupportedException("Multisampled textures are not supported.");
                        // Height is forced to 1 for 1D textures, and Depth is forced to 1 for
                        // everything except 3D. For example, a 1D description with width 256 and
                        // height 64 gets Height 1.
                        output.Stored = new TextureDescription
                        {
                            Dimension = dimension.Value,
                            Width = width.Value,
                            Height = dimension.Value == TextureDimension.Texture1D ? 1 : height.Value,
                            Depth = dimension.Value == TextureDimension.Texture3D ? depth.Value : 1,
                            ArraySize = arraySize.Value,
                            MipLevels = mipLevels.Value,
                            Format = format.Value,
                            Usage = usage.Value,
                            Flags = flags.Value,
                            Options = options.Value,
                        };
                    });
            });

            // Format None and flags None are the defaults; the Texture and TextureView nodes
            // replace None flags with the resource's own flags.
            registry.Register("TextureViewDescription", Category, context =>
            {
                var format = new Pin<PixelFormat>(PixelFormat.None);
                var mipLevel = new Pin<int>(0);
                var arraySlice = new Pin<int>(0);
                var flags = new Pin<TextureFlags>(TextureFlags.None);
                var viewType = new Pin<ViewType>(ViewType.Full);
                var output = new OutputPin<TextureViewDescription>();
                return Make(context, output,
                    new IVLPin[] { format, mipLevel, arraySlice, flags, viewType },
                    new IVLPin[] { output },
                    () => output.Stored = new TextureViewDescription
                    {
                        Format = format.Value,
                        MipLevel = mipLevel.Value,
                        ArraySlice = arraySlice.Value,
                        Flags = flags.Value,
                        Type = viewType.Value,
                    });
            });

            // The initial data is an array of providers, one per sub-resource, passed on to
            // TextureExtensions.New.
            RegisterResource<TextureDescription, TextureViewDescription, IGraphicsDataProvider[], Texture>(registry, "Texture", (context, d, view, initialData) =>
            {
                // A description with a nonpositive size or no format yields no texture, and the
                // node's output stays null.
                if (d.Width <= 0 || d.Height <= 0 || d.Depth <= 0 || d.Format == PixelFormat.None)
                    return null;
                var device = Resources.GetDevice(context);
                // The view description is a copy, so filling in the description's flags here does
                // not touch the input pin.
                if (view.Flags == TextureFlags.None)
                    view.Flags = d.Flags;
                return TextureExtensions.New(device, d, view, initialData);
            });

            // A view without flags inherits the input texture's flags.
            RegisterView<Texture, TextureViewDescription>(registry, "TextureView", (input, view) =>
            {
                if (view.Flags == TextureFlags.None)
                    view.Flags = input.Flags;
                return input.ToTextureView(view);
            });

            // The sizes default to 0, which the Buffer node treats as no buffer.
            registry.Register("BufferDescription", Category, context =>
            {
                var sizeInBytes = new Pin<int>(0);
                var structureByteStride = new Pin<int>(0);
                var usage = new Pin<GraphicsResourceUsage>(GraphicsResourceUsage.Default);
                var flags = new Pin<BufferFlags>(BufferFlags.None);
                var output = new OutputPin<BufferDescription>();
                // The BufferDescription constructor takes size, flags, usage and stride, an order
                // that differs from the pin order.
                return Make(context, output,
                    new IVLPin[] { sizeInBytes, structureByteStride, usage, flags },
                    new IVLPin[] { output },
                    () => output.Stored = new BufferDescription(sizeInBytes.Value, flags.Value, usage.Value, structureByteStride.Value));
            });

            registry.Register("BufferViewDescription", Category, context =>
            {
                var flags = new Pin<BufferFlags>(BufferFlags.None);
                var format = new Pin<PixelFormat>(PixelFormat.None);
                var output = new OutputPin<BufferViewDescription>();
                return Make(context, output,
                    new IVLPin[] { flags, format },
                    new IVLPin[] { output },
                    () => output.Stored = new BufferViewDescription { Flags = flags.Value, Format = format.Value });
            });

            // A single provider serves as the buffer's initial data.
            RegisterResource<BufferDescription, BufferViewDescription, IGraphicsDataProvider, Buffer>(registry, "Buffer", (context, description, view, initialData) =>
            {
                // A size of 0 or less yields no buffer.
                if (description.SizeInBytes <= 0)
                    return null;
                var device = Resources.GetDevice(context);
                // The view flags and format come from the view description, not from the buffer
                // description.
                var buffer = Buffer.New(device, description, view.Flags, view.Format);
                // The upload uses a null command list, and a null or empty provider leaves the new
                // buffer as it was made. At most the buffer's size in bytes is copied.
                return buffer.SetDataFromProvider(null, initialData);
            });

            // The buffer view takes its flags and format straight from the view description, with
            // no fallback.
            RegisterView<Buffer, BufferViewDescription>(registry, "BufferView", (input, view) => input.ToBufferView(view.Flags, view.Format));

            // The defaults are linear filtering, clamping on all three axes and an opaque black
            // border.
            registry.Register("SamplerState", Category, context =>
            {
                var filter = new Pin<TextureFilter>(TextureFilter.Linear);
                var addressU = new Pin<TextureAddressMode>(TextureAddressMode.Clamp);
                var addressV = new Pin<TextureAddressMode>(TextureAddressMode.Clamp);
                var addressW = new Pin<TextureAddressMode>(TextureAddressMode.Clamp);
                var borderColor = new Pin<Color4>(new Color4(0, 0, 0, 1));
                var output = new OutputPin<SamplerState>();
                // This holds the full description of the current sampler, so a change to any input
                // remakes it.
                var made = default(SamplerStateDescription);
                return Make(context, output,
                    new IVLPin[] { filter, addressU, addressV, addressW, borderColor },
                    new IVLPin[] { output },
                    () =>
                    {
                        // The constructor takes the filter and the U address mode; the other
                        // fields are set after it.
                        var d = new SamplerStateDescription(filter.Value, addressU.Value)
                        {
                            AddressV = addressV.Value,
                            AddressW = addressW.Value,
                            BorderColor = borderColor.Value,
                        };
                        // An equal description keeps the existing sampler instead of making a new
                        // one on each read.
                        if (output.Stored != null && made.Equals(d))
                            return;
                        output.Stored?.Dispose();
                        made = d;
                        output.Stored = SamplerState.New(Resources.GetDevice(context), d);
                    },
                    () => output.Stored?.Dispose());
            });
        }
    }
}
