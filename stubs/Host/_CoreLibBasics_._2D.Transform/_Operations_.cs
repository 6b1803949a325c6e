// Stand-in for the host's own library (_CoreLibBasics_._2D.Transform): written from the library's callers.
namespace _CoreLibBasics_._2D.Transform
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        /// <summary>Moves in the XY plane after the input transformation.</summary>
        public static void Translate(Matrix Input_In, Vector2 Translation_In, out Matrix Output_Out) => Output_Out = Input_In * Matrix.Translation(Translation_In.X, Translation_In.Y, 0);
    }
}
