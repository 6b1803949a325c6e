// Stand-in for the host's own library (_CoreLibBasics_.Color.RGBA): written from the library's callers.
namespace _CoreLibBasics_.Color.RGBA
{
    using global::System;
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        /// <summary>Opaque white.</summary>
        public static Color4 CreateDefault() => new Color4(1, 1, 1, 1);

        public static void One(out Color4 Output_Out) => Output_Out = new Color4(1, 1, 1, 1);

        public static void SetAlpha(Color4 Input_In, float Alpha_In, out Color4 Output_Out) => Output_Out = new Color4(Input_In.R, Input_In.G, Input_In.B, Alpha_In);

        /// <summary>The color with its red, green and blue multiplied by its alpha.</summary>
        public static void Premultiply(Color4 Input_In, out Color4 Output_Out) => Output_Out = new Color4(Input_In.R * Input_In.A, Input_In.G * Input_In.A, Input_In.B * Input_In.A, Input_In.A);

        public static void ToVector4(Color4 Input_In, out Vector4 Output_Out) => Output_Out = new Vector4(Input_In.R, Input_In.G, Input_In.B, Input_In.A);

        /// <summary>1 minus each of red, green and blue; the alpha is kept or complemented too.</summary>
        public static void Complement(Color4 Input_In, bool Keep_Alpha_In, out Color4 Output_Out)
            => Output_Out = new Color4(1 - Input_In.R, 1 - Input_In.G, 1 - Input_In.B, Keep_Alpha_In ? Input_In.A : 1 - Input_In.A);

        /// <summary>A color of hue, saturation and value (all 0..1, the hue wrapping) and alpha.</summary>
        public static void FromHSV(float Hue_In, float Saturation_In, float Value_In, float Alpha_In, out Color4 Output_Out)
        {
            var h = (Hue_In - MathF.Floor(Hue_In)) * 6f;
            var c = Value_In * Saturation_In;
            var x = c * (1 - MathF.Abs(h % 2 - 1));
            var m = Value_In - c;
            var (r, g, b) = (int)h switch
            {
                0 => (c, x, 0f),
                1 => (x, c, 0f),
                2 => (0f, c, x),
                3 => (0f, x, c),
                4 => (x, 0f, c),
                _ => (c, 0f, x),
            };
            Output_Out = new Color4(r + m, g + m, b + m, Alpha_In);
        }
    }
}
