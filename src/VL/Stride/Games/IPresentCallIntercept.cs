namespace VL.Stride.Games
{
    /// <summary>Something that wants to run around a window's present call.</summary>
    public interface IPresentCallIntercept
    {
    }
}
