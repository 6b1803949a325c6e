namespace VL.Stride.Rendering
{
    /// <summary>The render stage an entity's own renderer draws in.</summary>
    public enum DrawerRenderStage
    {
        BeforeScene,
        Opaque,
        Transparent,
        ShadowCaster,
        AfterScene,
    }
}
