// Stand-in for the host's own library (_CoreLibBasics_._2D.Rectangle): written from the library's callers.
namespace _CoreLibBasics_._2D.Rectangle
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        public static RectangleF CreateDefault() => default;

        /// <summary>A rectangle of the size whose anchor point (e.g. its center) lies at X, Y.</summary>
        public static void Rectangle_Join_Componentwise(float X_In, float Y_In, float Width_In, float Height_In, global::VL.Lib.Mathematics.RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            var a = Anchor_In;
            float left = a is global::VL.Lib.Mathematics.RectangleAnchor.TopLeft or global::VL.Lib.Mathematics.RectangleAnchor.Left or global::VL.Lib.Mathematics.RectangleAnchor.BottomLeft ? X_In
                : a is global::VL.Lib.Mathematics.RectangleAnchor.TopRight or global::VL.Lib.Mathematics.RectangleAnchor.Right or global::VL.Lib.Mathematics.RectangleAnchor.BottomRight ? X_In - Width_In
                : X_In - Width_In / 2;
            float top = a is global::VL.Lib.Mathematics.RectangleAnchor.TopLeft or global::VL.Lib.Mathematics.RectangleAnchor.Top or global::VL.Lib.Mathematics.RectangleAnchor.TopRight ? Y_In
                : a is global::VL.Lib.Mathematics.RectangleAnchor.BottomLeft or global::VL.Lib.Mathematics.RectangleAnchor.Bottom or global::VL.Lib.Mathematics.RectangleAnchor.BottomRight ? Y_In - Height_In
                : Y_In - Height_In / 2;
            Output_Out = new RectangleF(left, top, Width_In, Height_In);
        }

        /// <summary>A rectangle of the size whose anchor point lies at the position.</summary>
        public static void Rectangle_Join(Vector2 Position_In, Vector2 Size_In, global::VL.Lib.Mathematics.RectangleAnchor Anchor_In, out RectangleF Output_Out)
            => Rectangle_Join_Componentwise(Position_In.X, Position_In.Y, Size_In.X, Size_In.Y, Anchor_In, out Output_Out);

        public static void Size(RectangleF Input_In, out Vector2 Size_Out) => Size_Out = new Vector2(Input_In.Width, Input_In.Height);

        /// <summary>The transformation that turns the unit quad (-0.5..0.5) into the rectangle.</summary>
        public static void ToQuadTransformation(RectangleF Input_In, out Matrix Output_Out)
            => Output_Out = Matrix.Scaling(Input_In.Width, Input_In.Height, 1) * Matrix.Translation(Input_In.X + Input_In.Width / 2, Input_In.Y + Input_In.Height / 2, 0);

        /// <summary>
        /// The rectangle of the aspect ratio (width to height of Aspect) that fits into (FitIn) or covers (FitOut) the
        /// boundary, sharing its anchor point with the boundary; OriginalSize keeps the boundary as it is.
        /// </summary>
        public static void FixAspectRatio(RectangleF Input_In, Vector2 Aspect_In, global::VL.Lib.Mathematics.SizeMode Mode_In, global::VL.Lib.Mathematics.RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            if (Mode_In == global::VL.Lib.Mathematics.SizeMode.OriginalSize || Aspect_In.X <= 0 || Aspect_In.Y <= 0 || Input_In.Height == 0)
            {
                Output_Out = Input_In;
                return;
            }
            var ratio = Aspect_In.X / Aspect_In.Y;
            var widerThanBounds = ratio > Input_In.Width / Input_In.Height;
            var byWidth = Mode_In == global::VL.Lib.Mathematics.SizeMode.FitIn ? widerThanBounds : !widerThanBounds;
            var size = byWidth ? new Vector2(Input_In.Width, Input_In.Width / ratio) : new Vector2(Input_In.Height * ratio, Input_In.Height);
            var a = Anchor_In;
            float x = a is global::VL.Lib.Mathematics.RectangleAnchor.TopLeft or global::VL.Lib.Mathematics.RectangleAnchor.Left or global::VL.Lib.Mathematics.RectangleAnchor.BottomLeft ? Input_In.Left
                : a is global::VL.Lib.Mathematics.RectangleAnchor.TopRight or global::VL.Lib.Mathematics.RectangleAnchor.Right or global::VL.Lib.Mathematics.RectangleAnchor.BottomRight ? Input_In.Right
                : Input_In.X + Input_In.Width / 2;
            float y = a is global::VL.Lib.Mathematics.RectangleAnchor.TopLeft or global::VL.Lib.Mathematics.RectangleAnchor.Top or global::VL.Lib.Mathematics.RectangleAnchor.TopRight ? Input_In.Top
                : a is global::VL.Lib.Mathematics.RectangleAnchor.BottomLeft or global::VL.Lib.Mathematics.RectangleAnchor.Bottom or global::VL.Lib.Mathematics.RectangleAnchor.BottomRight ? Input_In.Bottom
                : Input_In.Y + Input_In.Height / 2;
            Rectangle_Join_Componentwise(x, y, size.X, size.Y, Anchor_In, out Output_Out);
        }
    }
}
