// Stand-in for the engine (Stride.Engine): written from the library's callers.
namespace Stride.Engine
{
    /// <summary>Makes the entity one instance of the instancing component that it names as master.</summary>
    public sealed class InstanceComponent : ActivableEntityComponent
    {
        private InstancingComponent master;

        /// <summary>The instancing this entity is an instance of; setting it moves the instance there.</summary>
        public InstancingComponent Master
        {
            get => master;
            set
            {
                if (master == value) return;
                master?.RemoveInstance(this);
                master = value;
                master?.AddInstance(this);
            }
        }
    }
}
