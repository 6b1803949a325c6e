// Stand-in for the host's runtime (VL.Lib.Collections): written from the library's callers.
namespace VL.Lib.Collections
{
    /// <summary>Names that belong with spreads.</summary>
    public static class Spread
    {
        public static class SpreadGenerators
        {
            /// <summary>Where the values of a linear spread sit in their cells of the width.</summary>
            public enum LinearSpreadAlignment
            {
                /// <summary>In the middle of each cell.</summary>
                Centered,
                /// <summary>At the left end of each cell.</summary>
                LeftJustified,
                /// <summary>At the right end of each cell.</summary>
                RightJustified,
                /// <summary>From one end of the width to the other, both included.</summary>
                Block,
            }
        }
    }
}
