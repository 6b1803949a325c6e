// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers. Draws nothing.
namespace Stride.Rendering.Images
{
    /// <summary>Maps the scene's luminance to the displayable range.</summary>
    public class ToneMap : ColorTransform
    {
        public ToneMapOperator Operator { get; set; }
        public bool AutoKeyValue { get; set; } = true;
        public float KeyValue { get; set; } = 0.18f;
        public bool AutoExposure { get; set; } = true;
        public float Exposure { get; set; }
        public bool TemporalAdaptation { get; set; } = true;
        public float AdaptationRate { get; set; } = 1f;
        public bool UseLocalLuminance { get; set; }
        public float LuminanceLocalFactor { get; set; }
        public float Contrast { get; set; }
        public float Brightness { get; set; }
        public bool HalfResolution { get; set; }
    }
}
