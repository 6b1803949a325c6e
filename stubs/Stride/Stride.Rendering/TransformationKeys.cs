// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Rendering
{
    /// <summary>The keys of the transformation parameters that effects are drawn with.</summary>
    public static class TransformationKeys
    {
        /// <summary>
        /// This stub declares only these ten keys, while the engine's TransformationKeys also has
        /// others such as WorldInverse and WorldScale, which code built against this stub cannot
        /// reference.
        /// </summary>
        public static readonly ValueParameterKey<Matrix> World = ParameterKeys.NewValue(Matrix.Identity, "Transformation.World");
        public static readonly ValueParameterKey<Matrix> View = ParameterKeys.NewValue(Matrix.Identity, "Transformation.View");
        public static readonly ValueParameterKey<Matrix> ViewInverse = ParameterKeys.NewValue(Matrix.Identity, "Transformation.ViewInverse");
        public static readonly ValueParameterKey<Matrix> Projection = ParameterKeys.NewValue(Matrix.Identity, "Transformation.Projection");
        public static readonly ValueParameterKey<Matrix> ProjectionInverse = ParameterKeys.NewValue(Matrix.Identity, "Transformation.ProjectionInverse");
        public static readonly ValueParameterKey<Matrix> ViewProjection = ParameterKeys.NewValue(Matrix.Identity, "Transformation.ViewProjection");
        public static readonly ValueParameterKey<Matrix> WorldView = ParameterKeys.NewValue(Matrix.Identity, "Transformation.WorldView");
        public static readonly ValueParameterKey<Matrix> WorldViewProjection = ParameterKeys.NewValue(Matrix.Identity, "Transformation.WorldViewProjection");
        public static readonly ValueParameterKey<Vector4> Eye = ParameterKeys.NewValue(Vector4.Zero, "Transformation.Eye");
        public static readonly ValueParameterKey<Vector4> EyeMS = ParameterKeys.NewValue(Vector4.Zero, "Transformation.EyeMS");
    }
}
