/*
 * Decodes a byte array into a Stride texture, recomputing only when Decode is true or the cache
 * reports changed inputs. The cache keeps the texture as its output and a DeviceState as its
 * state, which carries the graphics device node between calls. Update and __WITH__ share one rule:
 * write the field in a mutable context, otherwise return this when the cache is equal or a copy
 * carrying the new cache.
 */
using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Textures;

public sealed partial class TextureDecoder_R7jpbgwgsR9OajttTZiANS
{
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "LFRAd28SCjWL8jyv5uHAT7", Name = "Update")]
    [VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
    [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
    public TextureDecoder_R7jpbgwgsR9OajttTZiANS Update(
        [VL.Core.CompilerServices.Pin("Input", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] byte[] Input_In,
        bool Decode_In,
        [VL.Core.CompilerServices.Pin("Result", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out global::Stride.Graphics.Texture Result_Out)
    {
        var context = __GetContext__();
        const bool disposeOutputs = true;

        // On first use, or after CreateDefault cleared the field, a new cache starts with a null
        // texture, so Result stays null until a decode happens.
        var cache = __cache_C9K1kVcPe4WQQ4qjU9GuhB
            ?? new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple, System.ValueTuple<global::Stride.Graphics.Texture>>(
                System.ValueTuple.Create<global::Stride.Graphics.Texture>(null));

        var inputs = System.ValueTuple.Create();
        var outputs = cache.Outputs;

        if (Decode_In || cache.InputsChanged(inputs))
        {
            // Runs the cache's output disposal before the old texture is replaced by a new decode.
            cache.DisposeOutputs();

            // Restores the DeviceState kept in the cache; when there is none, a new one is made
            // with a graphics device node created under its own sub-context.
            var state = VL.AppServices.CompilationHelper.Restore<DeviceState>(cache.State, context);
            if (state == null)
            {
                state = new DeviceState();
                state.GraphicsDevice = _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb.Create(
                    context.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "SMGm5GuoTirROJiZVRGKNn", 362509u));
            }

            // Updating the device node yields the Stride GraphicsDevice that FromFileData needs to
            // build the texture from the Input bytes.
            var deviceNode = state.GraphicsDevice.Update(out global::Stride.Graphics.GraphicsDevice graphicsDevice);
            var texture = global::Stride.Graphics.TextureExtensions.FromFileData(graphicsDevice, Input_In);

            // In an immutable context the state is copied only when the device node changed, so an
            // unchanged state object is reused as is.
            if (context.IsImmutable)
            {
                if (!EqualityComparer<_VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb>.Default.Equals(deviceNode, state.GraphicsDevice))
                    state = new DeviceState(state) { GraphicsDevice = deviceNode };
            }
            else
            {
                state.GraphicsDevice = deviceNode;
            }

            outputs = System.ValueTuple.Create(texture);
            // Stores the new texture and state; the returned cache replaces the local one.
            cache = cache.Update(inputs, context.IsImmutable, disposeOutputs, state, outputs);
        }
        else
        {
            // No decode: the cache is updated without new state or outputs, and outputs still
            // holds the texture from the last decode.
            cache.Update(inputs, context.IsImmutable, disposeOutputs);
        }

        Result_Out = outputs.Item1;

        if (!context.IsImmutable)
        {
            __cache_C9K1kVcPe4WQQ4qjU9GuhB = cache;
            return this;
        }
        if (EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple, System.ValueTuple<global::Stride.Graphics.Texture>>>.Default.Equals(cache, __cache_C9K1kVcPe4WQQ4qjU9GuhB))
            return this;
        return new TextureDecoder_R7jpbgwgsR9OajttTZiANS(this) { __cache_C9K1kVcPe4WQQ4qjU9GuhB = cache };
    }

    protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
    {
        return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_C9K1kVcPe4WQQ4qjU9GuhB", ref __cache_C9K1kVcPe4WQQ4qjU9GuhB));
    }

    internal TextureDecoder_R7jpbgwgsR9OajttTZiANS __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple, System.ValueTuple<global::Stride.Graphics.Texture>> cache)
    {
        if (!__GetContext__().IsImmutable)
        {
            __cache_C9K1kVcPe4WQQ4qjU9GuhB = cache;
            return this;
        }
        if (EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple, System.ValueTuple<global::Stride.Graphics.Texture>>>.Default.Equals(cache, __cache_C9K1kVcPe4WQQ4qjU9GuhB))
            return this;
        return new TextureDecoder_R7jpbgwgsR9OajttTZiANS(this) { __cache_C9K1kVcPe4WQQ4qjU9GuhB = cache };
    }

    /// <summary>
    /// Per-node state kept in the cache: the graphics device node, copied by the copy constructor
    /// and disposed through the shielded helper for managed fields.
    /// </summary>
    [System.Serializable]
    private sealed class DeviceState : System.IDisposable
    {
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 362509u, DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "SMGm5GuoTirROJiZVRGKNn", Name = "GraphicsDevice", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb GraphicsDevice;

        public DeviceState()
        {
        }

        public DeviceState(DeviceState other)
        {
            GraphicsDevice = other.GraphicsDevice;
        }

        void System.IDisposable.Dispose()
        {
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(GraphicsDevice);
        }
    }
}
