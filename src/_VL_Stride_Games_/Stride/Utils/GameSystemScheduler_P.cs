/*
 * Runs game systems against one shared time value. Each Schedule call updates the given system
 * immediately with the Time field, when the system exists and is enabled. It then returns the same
 * instance, so calls can be chained within a frame. Time is a single GameTime owned by the
 * scheduler, and the copy constructor hands the same object to the copy rather than making a new
 * one.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Stride_Games_.Stride.Utils
{
    /// <summary>
    /// Schedules game systems for the current frame: each system given is updated once for the
    /// frame it was scheduled in, while it is enabled.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("GameSystemScheduler")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Advanced)]
    public sealed class GameSystemScheduler_P : PatchedObject<GameSystemScheduler_P>, IDisposable
    {
        /// <summary>
        /// Document and definition ids that both factories stamp onto the node context.
        /// </summary>
        private const string DocumentId = "VL.Stride.Games";
        private const string DefinitionId = "GameSystemScheduler";

        /// <summary>The time handed to the systems.</summary>
        public global::Stride.Games.GameTime Time = new global::Stride.Games.GameTime();

        public GameSystemScheduler_P() { }

        public GameSystemScheduler_P(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// The copy gets the same Time reference, so both schedulers hand their systems the same
        /// time object.
        /// </summary>
        public GameSystemScheduler_P(GameSystemScheduler_P other) : base(other)
        {
            Time = other.Time;
        }

        /// <summary>
        /// Create tags the caller's context with the ids above and makes it mutable through
        /// WithIsImmutable(false).
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static GameSystemScheduler_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
            => new GameSystemScheduler_P(Node_Context.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false), NewIdentity());

        /// <summary>
        /// CreateDefault does the same on NodeContext.CurrentRoot, so the result depends on
        /// whichever root context is current when it is called.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static GameSystemScheduler_P CreateDefault()
            => new GameSystemScheduler_P(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false), NewIdentity());

        /// <summary>Updates the system for this frame when it is enabled.</summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public GameSystemScheduler_P Schedule([VL.Core.Import.PinAttribute(Name = "Game System")] global::Stride.Games.GameSystemBase Game_System_In)
        {
            // A null or disabled system is skipped without notice. Each call updates at most once,
            // so scheduling the same system twice in a frame updates it twice.
            if (Game_System_In != null && Game_System_In.Enabled)
                Game_System_In.Update(Time);
            return this;
        }

        public void Dispose() { }

        /// <summary>
        /// Returns this instance, so With-style changes affect nothing, Time included.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
