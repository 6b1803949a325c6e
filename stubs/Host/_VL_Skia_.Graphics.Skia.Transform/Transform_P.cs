// Stand-in for the host's own library (_VL_Skia_.Graphics.Skia.Transform): written from the library's callers.
namespace _VL_Skia_.Graphics.Skia.Transform
{
    using global::SkiaSharp;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;
    using global::VL.Skia;

    /// <summary>A layer drawing the input moved by the 2D part of the matrix (X and Y rows and the translation).</summary>
    public sealed class Transform_P
    {
        public static Transform_P Create(NodeContext Node_Context) => new Transform_P();

        public Transform_P Update(ILayer Layer_In, Matrix Matrix_In, ref ILayer Output)
        {
            Output = Layer_In == null ? null : new TransformLayer(Layer_In, new SKMatrix(Matrix_In.M11, Matrix_In.M21, Matrix_In.M41, Matrix_In.M12, Matrix_In.M22, Matrix_In.M42, 0, 0, 1));
            return this;
        }

        private sealed class TransformLayer : ILayer
        {
            private readonly ILayer input;
            private readonly SKMatrix matrix;

            public TransformLayer(ILayer input, SKMatrix matrix)
            {
                this.input = input;
                this.matrix = matrix;
            }

            public void Render(CallerInfo caller)
            {
                var canvas = caller.Canvas;
                canvas.Save();
                canvas.Concat(in matrix);
                input.Render(caller);
                canvas.Restore();
            }
        }
    }
}
