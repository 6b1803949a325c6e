// Stand-in for the engine (Stride.Data): written from the library's callers.
namespace Stride.Data
{
    /// <summary>The settings a game runs with.</summary>
    public class GameSettings
    {
        public PlatformConfigurations Configurations { get; } = new();
    }
}
