namespace VL.Stride.Scripts
{
    /// <summary>Code that runs once a frame on the entity it is attached to.</summary>
    public interface ISyncScript
    {
        void Update();
    }
}
