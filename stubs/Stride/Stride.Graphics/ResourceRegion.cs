// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>A box inside a texture, in pixels: [Left, Right) x [Top, Bottom) x [Front, Back).</summary>
    public struct ResourceRegion
    {
        public ResourceRegion(int left, int top, int front, int right, int bottom, int back)
        {
            Left = left; Top = top; Front = front; Right = right; Bottom = bottom; Back = back;
        }

        public int Left;
        public int Top;
        public int Front;
        public int Right;
        public int Bottom;
        public int Back;
    }
}
