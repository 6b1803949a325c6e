/*
 * Expands a triangle strip with a given vertex count into a flat list of triangle indices, three
 * per triangle. A loop walks each strip position, appends that index and the next two to a spread
 * builder, and the builder is then turned into the returned spread.
 */
using Stride.Core.Mathematics;

namespace _VL_Stride_Rendering_.Stride.Utils.GenerateNormals
{
    public static class _Operations_
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "BxLn5tUVoIGQPFuqNbtlgu")]
[VL.Core.CompilerServices.ShowCategoryAttribute(false)]
[VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
public static void CreateTriangleStripIndices([VL.Core.Import.PinAttribute(Name = "Vertex Count")] int Vertex_Count_In, [VL.Core.Import.PinAttribute(Name = "Result")] out VL.Lib.Collections.Spread<int> Result_Out)
{
    // Number of triangles in the strip; zero or negative means no iterations.
    _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorMinus(Vertex_Count_In,             2,             out var _yY03b8984178d6428e914cb977e07057d71);
    var _z0040VoidExpression_00401885_496     =   _VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.CreateDefault<int>();
    for(int _y0034388e2ce94df58a84efa485121781=0; _y0034388e2ce94df58a84efa485121781<_yY03b8984178d6428e914cb977e07057d71; _y0034388e2ce94df58a84efa485121781++)
    {
    var _y006f497eab11451a855bbd482452dac01=_y0034388e2ce94df58a84efa485121781;
    // Second and third indices of the triangle that starts at this position.
    _CoreLibBasics_.Primitive.Integer32._Operations_.Inc(_y006f497eab11451a855bbd482452dac01,             out var _y691b463522814c4f8c7dca2a5e67d0b51);
    _CoreLibBasics_.Primitive.Integer32._Operations_.Inc(_y691b463522814c4f8c7dca2a5e67d0b51,             out var _y1e2f98812fc644c89a8578759ded75ba1);
    _VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.Add<int>(_z0040VoidExpression_00401885_496,             _y006f497eab11451a855bbd482452dac01,             out var _yfc0bf1ec166246538d4142bb5f2f95ac1);
    _VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.Add<int>(_yfc0bf1ec166246538d4142bb5f2f95ac1,             _y691b463522814c4f8c7dca2a5e67d0b51,             out var _yfc0bf1ec166246538d4142bb5f2f95acX);
    _VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.Add<int>(_yfc0bf1ec166246538d4142bb5f2f95acX,             _y1e2f98812fc644c89a8578759ded75ba1,             out var _y25fa6f1fd95d45738b5ff0abb672c0561);
    // Each Add returns the builder to use next, so the end of the chain is carried into the
    // following iteration.
    _z0040VoidExpression_00401885_496     =   _y25fa6f1fd95d45738b5ff0abb672c0561;
    }
    // The second output, the finished spread, is the one passed on as the result.
    _VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.ToSpread<int>(_z0040VoidExpression_00401885_496,             out var _z0040VoidExpression_00401600_426,             out var _z0040VoidExpression_00401885_6753217b809ce298e4e6185d3f85f6a21);
    var _z0040VoidExpression_00401885_278     =   _z0040VoidExpression_00401885_6753217b809ce298e4e6185d3f85f6a21;
    

    {
    var _y0a335589f98640f8b95d5afcb313466e1=_z0040VoidExpression_00401885_278;
    Result_Out = _y0a335589f98640f8b95d5afcb313466e1;
    return;
    }
}
    }
}
