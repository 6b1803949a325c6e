// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;

namespace Stride.Graphics
{
    /// <summary>Facts about primitive types.</summary>
    public static class PrimitiveTypeExtensions
    {
        /// <summary>The patch list type with the given number of control points (1 to 32).</summary>
        public static PrimitiveType ControlPointCount(this PrimitiveType primitiveType, int controlPoints)
        {
            if (controlPoints < 1 || controlPoints > 32)
                throw new ArgumentOutOfRangeException(nameof(controlPoints), "A patch has 1 to 32 control points.");
            return PrimitiveType.PatchList + controlPoints - 1;
        }
    }
}
