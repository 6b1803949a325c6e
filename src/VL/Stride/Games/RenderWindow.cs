using System;
using Stride.Core.Mathematics;
using Stride.Games;
using Stride.Graphics;
using Stride.Input;
using Stride.Rendering;
using Stride.Rendering.Compositing;
using VL.Core;
using VL.Stride.Input;

namespace VL.Stride.Games
{
    /// <summary>
    /// A window and what draws into it: the game window (title, bounds, state), its back and depth
    /// buffers, its input source, the clear run before each frame and the renderer drawn each frame.
    /// The engine stand-in's window opens nowhere; its input devices are the ones the caller drives.
    /// </summary>
    public sealed class RenderWindow : IDisposable
    {
        private readonly NodeContext context;
        private readonly InputSourceStandIn inputSource;

        public RenderWindow(NodeContext context, RectangleF bounds, bool isFullscreen, PixelFormat backBufferFormat, PixelFormat depthBufferFormat, MultisampleCount multisampleCount)
        {
            this.context = context ?? NodeContext.Default;
            var size = new Int2(Math.Max(1, (int)bounds.Width), Math.Max(1, (int)bounds.Height));
            var window = new GameWindow(size) { Position = new Int2((int)bounds.X, (int)bounds.Y) };
            if (isFullscreen)
                window.IsFullscreen = true;
            var device = Resources.GetDevice(this.context);
            var presenter = new GraphicsPresenter(
                NewBuffer(device, size, backBufferFormat == PixelFormat.None ? PixelFormat.R8G8B8A8_UNorm_SRgb : backBufferFormat, TextureFlags.RenderTarget | TextureFlags.ShaderResource),
                depthBufferFormat == PixelFormat.None ? null : NewBuffer(device, size, depthBufferFormat, TextureFlags.DepthStencil));
            MultisampleCount = multisampleCount;
            Manager = new GameWindowManager(new GameWindowRenderer(window, presenter));
            inputSource = new InputSourceStandIn(new Vector2(size.X, size.Y));
        }

        public GameWindowManager Manager { get; }

        public GameWindow Window => Manager.Window;

        public GraphicsPresenter Presenter => Manager.GameWindowRenderer.Presenter;

        public IInputSource InputSource => inputSource;

        public MultisampleCount MultisampleCount { get; }

        /// <summary>The clear run before the renderer, with the values of the last update.</summary>
        public ClearRenderer Clear { get; } = new ClearRenderer();

        /// <summary>The renderer drawn by the last update.</summary>
        public IGraphicsRendererBase Renderer { get; private set; }

        /// <summary>
        /// Takes the title, draws a frame (clear, then the renderer with the render view if one is given)
        /// while enabled and the window can be drawn, and hands the renderers the window's input source.
        /// </summary>
        public void Update(IGraphicsRendererBase renderer, RenderView renderView, string title, ClearRendererFlags clearFlags,
            Color4 clearColor, float clearDepth, byte clearStencil, bool clear, bool enabled, bool keyboardShortcuts = false)
        {
            Window.Title = title ?? "";
            if (keyboardShortcuts)
                ApplyShortcuts(Window, inputSource.Keyboard);
            Renderer = renderer;
            Clear.ClearFlags = clearFlags;
            Clear.Color = clearColor;
            Clear.Depth = clearDepth;
            Clear.Stencil = clearStencil;
            Clear.Enabled = clear;
            if (!enabled)
                return;
            var windowRenderer = Manager.GameWindowRenderer;
            if (windowRenderer.BeginDraw())
            {
                var renderContext = new RenderContext();
                renderContext.SetWindowInputSource(inputSource);
                var graphicsContext = Resources.GetGraphicsContext(context);
                graphicsContext.CommandList.SetRenderTargetAndViewport(Presenter.DepthStencilBuffer, Presenter.BackBuffer);
                var drawContext = new RenderDrawContext(renderContext, graphicsContext);
                if (clear)
                    Clear.Draw(drawContext);
                if (renderer != null)
                {
                    if (renderView != null)
                    {
                        using (renderContext.PushRenderViewAndRestore(renderView))
                            renderer.Draw(drawContext);
                    }
                    else
                    {
                        renderer.Draw(drawContext);
                    }
                }
            }
            windowRenderer.EndDraw();
        }

        /// <summary>The window's keyboard shortcuts: F11 switches fullscreen on and off, Escape leaves it.</summary>
        public static void ApplyShortcuts(GameWindow window, IKeyboardDevice keyboard)
        {
            if (window == null || keyboard == null)
                return;
            if (keyboard.PressedKeys.Contains(Keys.F11))
                window.IsFullscreen = !window.IsFullscreen;
            else if (keyboard.PressedKeys.Contains(Keys.Escape) && window.IsFullscreen)
                window.IsFullscreen = false;
        }

        /// <summary>The drawable area in screen coordinates: the window's position and its client size.</summary>
        public RectangleF ClientBounds => new RectangleF(Window.Position.X, Window.Position.Y, Window.ClientBounds.Width, Window.ClientBounds.Height);

        public void Dispose()
        {
            Presenter.BackBuffer?.Dispose();
            Presenter.DepthStencilBuffer?.Dispose();
        }

        private static Texture NewBuffer(GraphicsDevice device, Int2 size, PixelFormat format, TextureFlags flags)
        {
            var description = new TextureDescription
            {
                Dimension = TextureDimension.Texture2D,
                Width = size.X,
                Height = size.Y,
                Depth = 1,
                ArraySize = 1,
                MipLevels = 1,
                Format = format,
                Usage = GraphicsResourceUsage.Default,
                Flags = flags,
            };
            return Texture.New(device, description, new TextureViewDescription { Format = format, Flags = flags });
        }
    }
}
