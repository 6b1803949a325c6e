/*
 * Draws a debug arrow along a picking ray for a helper that plugs into the camera helper
 * interface. Each frame, Update stores the entity, an enabled flag and the ray in three slot
 * fields, and does nothing else. Renderer_ then reads those slots and returns either an arrow mesh
 * renderer or an empty default one. Scene_ reads the stored entity and returns its scene. The
 * arrow's renderer is kept in a lazily created ArrowState held in an untyped persistent field, and
 * Dispose releases it.
 */
using System;
using System.Collections.Generic;
using VL.Lib.Basics.Resources;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core;
using VL.Core.Import;
using PinAttribute = VL.Core.Import.PinAttribute;
using SmellAttribute = VL.Core.Import.SmellAttribute;
using NameAttribute = VL.Core.Import.NameAttribute;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using System.Runtime.CompilerServices;

#pragma warning disable 109

namespace _VL_Stride_Engine_.Stride.Input
{
    [Serializable]
    [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "DxFcmrqgibCQAnvwu6JymX")]
    [Name("MouseRayHelper")]
    [Smell((SymbolSmell)18)]
    public sealed class MouseRayHelper_C : PatchedObject<MouseRayHelper_C>, _VL_Stride_Engine_.Stride.Cameras.IHelper_I, IVLObject, IDisposable
    {
        #region Updated Node

        [CreateNew]
        [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "DX3Y2iMuYiWOudJcaLfT3V")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)18)]
        [return: Pin(IsState = true)]
#pragma warning disable 108
        public static MouseRayHelper_C Create
#pragma warning restore 108
        (
            [Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context
        )
        {
            // Tags the incoming context with this definition's ids and marks it mutable before
            // building the instance, so child contexts created later in Renderer_ derive from it.
            Node_Context = Node_Context.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "DxFcmrqgibCQAnvwu6JymX").WithIsImmutable(false);
            var instance = new MouseRayHelper_C(Node_Context, PatchedObject.NewIdentity());
            // __Create__ resets all three slots, so Renderer_ stays inactive until Update supplies
            // a non-null entity and enables it.
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell((SymbolSmell)26)]
        [return: Pin(IsState = true)]
#pragma warning disable 108
        public static MouseRayHelper_C CreateDefault()
#pragma warning restore 108
        {
            // A non-null thread-static instance means CreateDefault was re-entered on this thread
            // while the same type was still being built. That recursion is reported instead of
            // constructing again without end.
            if (__instanceBeingConstructed__ is object)
            {
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                // The new instance is parked in the thread-static field before __CreateDefault__
                // runs, so any nested CreateDefault call on this thread can see it.
                return (__instanceBeingConstructed__ = new MouseRayHelper_C(NodeContext.CurrentRoot.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "DxFcmrqgibCQAnvwu6JymX").WithIsImmutable(false), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Runs even when construction throws, so a failed build cannot leave the guard set
                // and make every later call look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "EXptkMjLZZALk1vh8SVN75")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)18)]
        [return: Pin(IsState = true)]
        public MouseRayHelper_C Update
        (
            [Pin(Name = "Entity")] global::Stride.Engine.Entity Entity_In,
            [Pin(Name = "Enabled")] bool Enabled_In,
            [Pin(Name = "Ray")] global::Stride.Core.Mathematics.Ray Ray_In
        )
        {
            // Only stores the inputs. The arrow is computed lazily in Renderer_, so Update must
            // run before Renderer_ or Scene_, or they see the defaults set at creation.
            __slot_TgKhCjosAWzPct4g5agikd = Entity_In;
            __slot_CdbCm8gDfs4Nqvksqsk6nx = Enabled_In;
            __slot_LsKvGSGAChhPTV4g2I2UxX = Ray_In;
            return this;
        }

        [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "C8FvoFi7nzuNMsIK4Qx8bT")]
        [ShowCategory(true)]
        [Name("Renderer")]
        [Smell((SymbolSmell)18)]
        [return: Pin(Name = "State Output", IsState = true)]
        public MouseRayHelper_C Renderer_
        (
            [Pin(Name = "Output")] out global::Stride.Rendering.IGraphicsRendererBase Output_Out
        )
        {
            var _context = __GetContext__();
            var _trigger = __slot_TgKhCjosAWzPct4g5agikd;
            var _enable = __slot_CdbCm8gDfs4Nqvksqsk6nx;
            var _ray = __slot_LsKvGSGAChhPTV4g2I2UxX;
            // The arrow is drawn only when an entity is assigned and Enabled is true. A null
            // entity disables it even if Enabled is set.
            bool isAssigned = _trigger is object;
            bool isActive = isAssigned && _enable;
            _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C meshRenderer;
            // Recovers the ArrowState kept from a previous active frame, or null on the first
            // call.
            var arrowState = CompilationHelper.Restore<ArrowState>(__if_JUWOPnmPO64Oe6srHmgtTt, _context);
            if (isActive)
            {
                // Creates the arrow renderer once, under a sub-context with a fixed id, and reuses
                // it on later frames, including after the helper was disabled and enabled again.
                if (arrowState == null)
                {
                    arrowState = new ArrowState();
                    arrowState.ArrowRenderer = _VL_Stride_Rendering_.Stride.Models.Meshes.ArrowRenderer_P.Create(_context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "UaRogK7yV0mDCdRiDXmVIC"));
                }
                var position = _ray.Position;
                var direction = _ray.Direction;
                // The arrow spans 10 units times the length of the ray direction, since the
                // direction is not normalized here. For example, position (0,0,0) with direction
                // (0,0,-1) gives a tip at (0,0,-10). A direction of length 2 would give 20 units.
                var length = 10F;
                var offset = (direction * length);
                var tip = (position + offset);
                // Uses the stored identity transform and the stored default color. The returned
                // renderer is written back so the latest arrow state is what gets persisted.
                arrowState.ArrowRenderer = arrowState.ArrowRenderer.Update(__v_ITPgijnX576MAHU2WMI7dC, position, tip, __v_SGlpVJHDkwdOCNKhGBhWYN, 1F, true, out var arrowMeshRenderer);
                meshRenderer = arrowMeshRenderer;
                // Saves the state only on active frames. Disabled frames leave the last ArrowState
                // in place, so it is still there for reuse and for Dispose.
                __if_JUWOPnmPO64Oe6srHmgtTt = arrowState;
            }
            else
            {
                // While inactive, a fresh empty MeshRenderer is created on each call, so callers
                // always get a non-null output.
                meshRenderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.CreateDefault();
            }
            global::Stride.Rendering.IGraphicsRendererBase _output = meshRenderer;
            Output_Out = _output;
            return this;
        }

        [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "G0gKzXDO3siP8FSZefGOBO")]
        [ShowCategory(true)]
        [Name("Scene")]
        [Smell((SymbolSmell)18)]
        [return: Pin(IsState = true)]
        public MouseRayHelper_C Scene_
        (
            [Pin(Name = "Scene")] out global::Stride.Engine.Scene Scene_Out
        )
        {
            var _trigger = __slot_TgKhCjosAWzPct4g5agikd;
            // Asks the stored entity for its scene. The entity output of that call is ignored.
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Engine.Entity._Operations_.Scene(_trigger, out var _entity, out var _scene);
            Scene_Out = _scene;
            return this;
        }

        [Smell((SymbolSmell)18)]
        [return: Pin(IsState = true)]
        public MouseRayHelper_C __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Guards against deep recursion during nested node creation before any state is
            // touched.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            __slot_CdbCm8gDfs4Nqvksqsk6nx = false;
            __slot_TgKhCjosAWzPct4g5agikd = default;
            __slot_LsKvGSGAChhPTV4g2I2UxX = default;
            return this;
        }

        [Smell((SymbolSmell)26)]
        [return: Pin(IsState = true)]
        public MouseRayHelper_C __CreateDefault__()
        {
            __slot_CdbCm8gDfs4Nqvksqsk6nx = false;
            __slot_TgKhCjosAWzPct4g5agikd = default;
            __slot_LsKvGSGAChhPTV4g2I2UxX = default;
            return this;
        }

        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // The finally block makes sure the arrow state's own Dispose runs and frees its
                // arrow renderer. When nothing was ever active, the field is still null.
                CompilationHelper.ShieldedDisposeForManagedFields(__if_JUWOPnmPO64Oe6srHmgtTt);
            }
        }

        /// <summary>
        /// The explicit interface entry points wrap each call in a frame that makes this node's app
        /// host current if none is, then delegate to the public methods.
        /// </summary>
        _VL_Stride_Engine_.Stride.Cameras.IHelper_I _VL_Stride_Engine_.Stride.Cameras.IHelper_I.Renderer(out global::Stride.Rendering.IGraphicsRendererBase Output_Out)
        {
            using (var _frame = __GetAppHost__().MakeCurrentIfNone())
            {
                return this.Renderer_(out Output_Out);
            }
        }

        _VL_Stride_Engine_.Stride.Cameras.IHelper_I _VL_Stride_Engine_.Stride.Cameras.IHelper_I.Scene(out global::Stride.Engine.Scene Scene_Out)
        {
            using (var _frame = __GetAppHost__().MakeCurrentIfNone())
            {
                return this.Scene_(out Scene_Out);
            }
        }

        void IDisposable.Dispose()
        {
            using (var _frame = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        #endregion

        #region Node State
        public MouseRayHelper_C()
        {
        }

        public MouseRayHelper_C(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// The copy shares the same ArrowState reference as the source, because only the object
        /// reference is assigned.
        /// </summary>
        public MouseRayHelper_C(MouseRayHelper_C other) : base(other)
        {
            __slot_CdbCm8gDfs4Nqvksqsk6nx = other.__slot_CdbCm8gDfs4Nqvksqsk6nx;
            __slot_TgKhCjosAWzPct4g5agikd = other.__slot_TgKhCjosAWzPct4g5agikd;
            __slot_LsKvGSGAChhPTV4g2I2UxX = other.__slot_LsKvGSGAChhPTV4g2I2UxX;
            __if_JUWOPnmPO64Oe6srHmgtTt = other.__if_JUWOPnmPO64Oe6srHmgtTt;
        }

        /// <summary>
        /// Builds the result from the dictionary where a key is present and keeps the current field
        /// value where it is absent. The keys are the field names.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__
            (
                CompilationHelper.GetValueOrExisting<bool>(values, "__slot_CdbCm8gDfs4Nqvksqsk6nx", ref __slot_CdbCm8gDfs4Nqvksqsk6nx),
                CompilationHelper.GetValueOrExisting<global::Stride.Engine.Entity>(values, "__slot_TgKhCjosAWzPct4g5agikd", ref __slot_TgKhCjosAWzPct4g5agikd),
                CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.Ray>(values, "__slot_LsKvGSGAChhPTV4g2I2UxX", ref __slot_LsKvGSGAChhPTV4g2I2UxX),
                CompilationHelper.GetValueOrExisting<object>(values, "__if_JUWOPnmPO64Oe6srHmgtTt", ref __if_JUWOPnmPO64Oe6srHmgtTt)
            );
        }

        internal MouseRayHelper_C __WITH__(bool __slot_CdbCm8gDfs4Nqvksqsk6nx, global::Stride.Engine.Entity __slot_TgKhCjosAWzPct4g5agikd, global::Stride.Core.Mathematics.Ray __slot_LsKvGSGAChhPTV4g2I2UxX, object __if_JUWOPnmPO64Oe6srHmgtTt)
        {
            // The values are assigned to this same instance, which is then returned; no separate
            // object is allocated.
            var clone = this;
            clone.__slot_CdbCm8gDfs4Nqvksqsk6nx = __slot_CdbCm8gDfs4Nqvksqsk6nx;
            clone.__slot_TgKhCjosAWzPct4g5agikd = __slot_TgKhCjosAWzPct4g5agikd;
            clone.__slot_LsKvGSGAChhPTV4g2I2UxX = __slot_LsKvGSGAChhPTV4g2I2UxX;
            clone.__if_JUWOPnmPO64Oe6srHmgtTt = __if_JUWOPnmPO64Oe6srHmgtTt;
            return clone;
        }

        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__slot_CdbCm8gDfs4Nqvksqsk6nx":
                    return this.__slot_CdbCm8gDfs4Nqvksqsk6nx;
                case "__slot_TgKhCjosAWzPct4g5agikd":
                    return this.__slot_TgKhCjosAWzPct4g5agikd;
                case "__slot_LsKvGSGAChhPTV4g2I2UxX":
                    return this.__slot_LsKvGSGAChhPTV4g2I2UxX;
                case "__if_JUWOPnmPO64Oe6srHmgtTt":
                    return this.__if_JUWOPnmPO64Oe6srHmgtTt;
            }
            // Unknown keys yield null rather than throwing.
            return default;
        }

        /// <summary>
        /// Thread-static, so the recursion guard in CreateDefault is tracked per thread.
        /// </summary>
        [ThreadStatic]
        private static MouseRayHelper_C __instanceBeingConstructed__;
        #endregion
        #region Persistent Values
        /// <summary>
        /// Holds either null or an ArrowState. It is typed as object so CompilationHelper can
        /// restore, clone and dispose it generically.
        /// </summary>
        [Element(IsManaged = true, IsAutoGenerated = true)]
        public object __if_JUWOPnmPO64Oe6srHmgtTt;

        /// <summary>
        /// Wraps the arrow renderer so it persists across frames and can be disposed as a unit.
        /// </summary>
        [Serializable]
        private sealed class ArrowState : IDisposable
        {
            public ArrowState()
            {
            }
            public ArrowState(MouseRayHelper_C.ArrowState other)
            {
                ArrowRenderer = other.ArrowRenderer;
            }
            void IDisposable.Dispose()
            {
                // Releases the arrow renderer when the owning helper disposes its persistent
                // state.
                CompilationHelper.ShieldedDisposeForManagedFields(ArrowRenderer);
            }
            [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "UaRogK7yV0mDCdRiDXmVIC", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Stride_Rendering_.Stride.Models.Meshes.ArrowRenderer_P ArrowRenderer;
        }

        /// <summary>
        /// Enabled flag from Update. It is false after creation.
        /// </summary>
        [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "CdbCm8gDfs4Nqvksqsk6nx", IsAutoGenerated = true)]
        public bool __slot_CdbCm8gDfs4Nqvksqsk6nx;

        /// <summary>
        /// Entity from Update. It gates Renderer_ and is the source for Scene_.
        /// </summary>
        [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "TgKhCjosAWzPct4g5agikd", IsAutoGenerated = true)]
        public global::Stride.Engine.Entity __slot_TgKhCjosAWzPct4g5agikd;

        /// <summary>
        /// Picking ray from Update, giving the arrow's start point and direction.
        /// </summary>
        [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "LsKvGSGAChhPTV4g2I2UxX", IsAutoGenerated = true)]
        public global::Stride.Core.Mathematics.Ray __slot_LsKvGSGAChhPTV4g2I2UxX;

        /// <summary>
        /// The sixteen values form the identity matrix, so the arrow is drawn in the coordinates of
        /// the ray without extra transform.
        /// </summary>
        [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "ITPgijnX576MAHU2WMI7dC", IsAutoGenerated = true)]
        public static global::Stride.Core.Mathematics.Matrix __v_ITPgijnX576MAHU2WMI7dC = CompilationHelper.Deserialize<global::Stride.Core.Mathematics.Matrix>("1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1", false, "UFzEbZy7D3GNY8xnLUU17p", "ITPgijnX576MAHU2WMI7dC");

        /// <summary>
        /// Arrow color passed to every arrow update, taken from the color library's default
        /// constructor.
        /// </summary>
        [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "SGlpVJHDkwdOCNKhGBhWYN", IsAutoGenerated = true)]
        public static global::Stride.Core.Mathematics.Color4 __v_SGlpVJHDkwdOCNKhGBhWYN = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
        #endregion
    }
}
