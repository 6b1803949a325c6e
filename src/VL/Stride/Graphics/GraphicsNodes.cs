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
        public const string Category = "Stride.Graphics.Advanced";

        /// <summary>
        /// A node whose output is computed when it is read (the documents write the inputs and then read
        /// the outputs, without calling Update), and also on Update.
        /// </summary>
        private static Node Make<T>(NodeContext context, OutputPin<T> output, IVLPin[] inputs, IVLPin[] outputs, Action update, Action dispose = null)
        {
            output.Compute = update;
            return new Node(context, inputs, outputs, update, dispose);
        }

        /// <summary>An output pin that runs its node's update before it hands out its value.</summary>
        private sealed class OutputPin<T> : IVLPin<T>
        {
            public Action Compute;

            /// <summary>The value as the update last wrote it.</summary>
            public T Stored;

            public T Value
            {
                get
                {
                    Compute?.Invoke();
                    return Stored;
                }
                set => Stored = value;
            }

            public Type Type => typeof(T);

            public object BoxedValue
            {
                get => Value;
                set => Stored = (T)value;
            }
        }

        public static void Register(NodeFactoryRegistry registry)
        {
            registry.Register("DepthStencilStateDescription", Category, context =>
            {
                var depthBufferEnable = new Pin<bool>(true);
                var output = new OutputPin<DepthStencilStateDescription>();
                return Make(context, output, new IVLPin[] { depthBufferEnable }, new IVLPin[] { output },
                    () => output.Stored = new DepthStencilStateDescription(depthBufferEnable.Value, depthBufferEnable.Value));
            });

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
                        if (multisampleCount.Value > 1)
                            throw new NotSupportedException("Multisampled textures are not supported.");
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

            registry.Register("Texture", Category, context =>
            {
                var description = new Pin<TextureDescription>();
                var viewDescription = new Pin<TextureViewDescription>();
                var initialData = new Pin<IGraphicsDataProvider[]>();
                var recreate = new Pin<bool>(false);
                var output = new OutputPin<Texture>();
                var made = default((TextureDescription, TextureViewDescription));
                return Make(context, output,
                    new IVLPin[] { description, viewDescription, initialData, recreate },
                    new IVLPin[] { output },
                    () =>
                    {
                        var key = (description.Value, viewDescription.Value);
                        if (output.Stored != null && !recreate.Value && made.Equals(key))
                            return;
                        output.Stored?.Dispose();
                        output.Stored = null;
                        made = key;
                        var d = description.Value;
                        if (d.Width <= 0 || d.Height <= 0 || d.Depth <= 0 || d.Format == PixelFormat.None)
                            return;
                        var device = Resources.GetDevice(context);
                        var view = viewDescription.Value;
                        if (view.Flags == TextureFlags.None)
                            view.Flags = d.Flags;
                        output.Stored = TextureExtensions.New(device, d, view, initialData.Value);
                    },
                    () => output.Stored?.Dispose());
            });

            registry.Register("TextureView", Category, context =>
            {
                var input = new Pin<Texture>();
                var viewDescription = new Pin<TextureViewDescription>();
                var recreate = new Pin<bool>(false);
                var output = new OutputPin<Texture>();
                var made = default((Texture, TextureViewDescription));
                return Make(context, output,
                    new IVLPin[] { input, viewDescription, recreate },
                    new IVLPin[] { output },
                    () =>
                    {
                        var key = (input.Value, viewDescription.Value);
                        if (!recreate.Value && made.Equals(key) && (output.Stored != null || input.Value is null))
                            return;
                        output.Stored?.Dispose();
                        made = key;
                        var view = viewDescription.Value;
                        if (input.Value != null && view.Flags == TextureFlags.None)
                            view.Flags = input.Value.Flags;
                        output.Stored = input.Value?.ToTextureView(view);
                    },
                    () => output.Stored?.Dispose());
            });

            registry.Register("BufferDescription", Category, context =>
            {
                var sizeInBytes = new Pin<int>(0);
                var structureByteStride = new Pin<int>(0);
                var usage = new Pin<GraphicsResourceUsage>(GraphicsResourceUsage.Default);
                var flags = new Pin<BufferFlags>(BufferFlags.None);
                var output = new OutputPin<BufferDescription>();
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

            registry.Register("Buffer", Category, context =>
            {
                var description = new Pin<BufferDescription>();
                var viewDescription = new Pin<BufferViewDescription>();
                var initialData = new Pin<IGraphicsDataProvider>();
                var recreate = new Pin<bool>(false);
                var output = new OutputPin<Buffer>();
                var made = default((BufferDescription, BufferViewDescription));
                return Make(context, output,
                    new IVLPin[] { description, viewDescription, initialData, recreate },
                    new IVLPin[] { output },
                    () =>
                    {
                        var key = (description.Value, viewDescription.Value);
                        if (output.Stored != null && !recreate.Value && made.Equals(key))
                            return;
                        output.Stored?.Dispose();
                        output.Stored = null;
                        made = key;
                        if (description.Value.SizeInBytes <= 0)
                            return;
                        var device = Resources.GetDevice(context);
                        var view = viewDescription.Value;
                        var buffer = Buffer.New(device, description.Value, view.Flags, view.Format);
                        output.Stored = buffer.SetDataFromProvider(null, initialData.Value);
                    },
                    () => output.Stored?.Dispose());
            });

            registry.Register("BufferView", Category, context =>
            {
                var input = new Pin<Buffer>();
                var viewDescription = new Pin<BufferViewDescription>();
                var recreate = new Pin<bool>(false);
                var output = new OutputPin<Buffer>();
                var made = default((Buffer, BufferViewDescription));
                return Make(context, output,
                    new IVLPin[] { input, viewDescription, recreate },
                    new IVLPin[] { output },
                    () =>
                    {
                        var key = (input.Value, viewDescription.Value);
                        if (!recreate.Value && made.Equals(key) && (output.Stored != null || input.Value is null))
                            return;
                        output.Stored?.Dispose();
                        made = key;
                        output.Stored = input.Value?.ToBufferView(viewDescription.Value.Flags, viewDescription.Value.Format);
                    },
                    () => output.Stored?.Dispose());
            });

            registry.Register("SamplerState", Category, context =>
            {
                var filter = new Pin<TextureFilter>(TextureFilter.Linear);
                var addressU = new Pin<TextureAddressMode>(TextureAddressMode.Clamp);
                var addressV = new Pin<TextureAddressMode>(TextureAddressMode.Clamp);
                var addressW = new Pin<TextureAddressMode>(TextureAddressMode.Clamp);
                var borderColor = new Pin<Color4>(new Color4(0, 0, 0, 1));
                var output = new OutputPin<SamplerState>();
                var made = default(SamplerStateDescription);
                return Make(context, output,
                    new IVLPin[] { filter, addressU, addressV, addressW, borderColor },
                    new IVLPin[] { output },
                    () =>
                    {
                        var d = new SamplerStateDescription(filter.Value, addressU.Value)
                        {
                            AddressV = addressV.Value,
                            AddressW = addressW.Value,
                            BorderColor = borderColor.Value,
                        };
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
