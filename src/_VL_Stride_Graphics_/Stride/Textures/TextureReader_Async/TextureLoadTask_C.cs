using System;
using System.Threading;
using System.Threading.Tasks;

namespace _VL_Stride_Graphics_.Stride.Textures.TextureReader_Async
{
    /// <summary>
    /// Loads one image file into a texture in the background. Until the texture is there, TryGetTexture
    /// hands out the given default; WaitForTexture blocks until loading has ended. Disposing cancels the
    /// load and disposes the texture.
    /// </summary>
    public sealed class TextureLoadTask_C : IDisposable
    {
        private readonly CancellationTokenSource cancellation;
        private readonly Task<global::Stride.Graphics.Texture> task;

        private TextureLoadTask_C(Task<global::Stride.Graphics.Texture> task, CancellationTokenSource cancellation)
        {
            this.task = task;
            this.cancellation = cancellation;
        }

        public static TextureLoadTask_C Create(VL.Core.NodeContext Node_Context, global::Stride.Graphics.GraphicsDevice Device_In, VL.Lib.IO.Path File_Path_In, bool Is_sRGB_In)
        {
            if (Device_In is null || File_Path_In is null || string.IsNullOrEmpty(File_Path_In.Value))
                return CreateDefault();
            var cancellation = new CancellationTokenSource();
            var task = VL.Stride.Graphics.TextureExtensions.LoadAsync(Device_In, File_Path_In.Value,
                global::Stride.Graphics.TextureFlags.ShaderResource, global::Stride.Graphics.GraphicsResourceUsage.Immutable, Is_sRGB_In, cancellation.Token);
            return new TextureLoadTask_C(task, cancellation);
        }

        /// <summary>A task that loads nothing; it hands out the default texture.</summary>
        public static TextureLoadTask_C CreateDefault() => new TextureLoadTask_C(Task.FromResult<global::Stride.Graphics.Texture>(null), null);

        /// <summary>Whether loading has ended, failed or was cancelled.</summary>
        public bool IsCompleted => task.IsCompleted;

        /// <summary>Why loading failed, if it did.</summary>
        public Exception Error => task.Exception?.GetBaseException();

        /// <summary>The loaded texture, else the default.</summary>
        public TextureLoadTask_C TryGetTexture(global::Stride.Graphics.Texture Default_In, out global::Stride.Graphics.Texture Output_Out)
        {
            Output_Out = task.IsCompletedSuccessfully && task.Result != null ? task.Result : Default_In;
            return this;
        }

        /// <summary>Waits until loading has ended; the texture, or null when loading failed.</summary>
        public TextureLoadTask_C WaitForTexture(out global::Stride.Graphics.Texture Texture_Out)
        {
            try
            {
                Texture_Out = task.GetAwaiter().GetResult();
            }
            catch (Exception) when (task.IsFaulted || task.IsCanceled)
            {
                Texture_Out = null;
            }
            return this;
        }

        public void Dispose()
        {
            cancellation?.Cancel();
            task.ContinueWith(t =>
            {
                if (t.IsCompletedSuccessfully)
                    t.Result?.Dispose();
            }, TaskScheduler.Default);
        }
    }
}
