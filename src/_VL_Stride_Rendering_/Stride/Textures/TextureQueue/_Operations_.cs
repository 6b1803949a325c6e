using System;
using VL.Lib.Collections;

namespace _VL_Stride_Rendering_.Stride.Textures.TextureQueue
{
    /// <summary>The bookkeeping of the texture queue: the textures that fall out of it are disposed, one of them is used again.</summary>
    public static class _Operations_
    {
        /// <summary>Removes Count items from Start on; all but the first of them (which the queue uses again) are disposed.</summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void RemoveAndDisposeRange<T>([VL.Core.Import.PinAttribute(Name = "Input")] SpreadBuilder<T> Input_In, [VL.Core.Import.PinAttribute(Name = "Start")] int Start_In, [VL.Core.Import.PinAttribute(Name = "Count")] int Count_In)
        {
            if (Input_In is null)
                return;
            var start = Math.Max(0, Start_In);
            var count = Math.Min(Count_In, Input_In.Count - start);
            for (int i = start + count - 1; i >= start; i--)
            {
                var item = Input_In[i];
                Input_In.RemoveAt(i);
                if (i > start)
                    (item as IDisposable)?.Dispose();
            }
        }

        /// <summary>
        /// Whether the texture that fell out of the queue can hold a copy of the input: when it has
        /// the same description it is the destination, else it is disposed and a clone is needed.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void CheckAndDisposeDestination(
            [VL.Core.Import.PinAttribute(Name = "Input")] global::Stride.Graphics.Texture Input_In,
            [VL.Core.Import.PinAttribute(Name = "Recycled")] global::Stride.Graphics.Texture Recycled_In,
            [VL.Core.Import.PinAttribute(Name = "Source")] out global::Stride.Graphics.Texture Source_Out,
            [VL.Core.Import.PinAttribute(Name = "Needs Clone")] out bool Needs_Clone_Out,
            [VL.Core.Import.PinAttribute(Name = "Destination")] out global::Stride.Graphics.Texture Destination_Out)
        {
            Source_Out = Input_In;
            var fits = Recycled_In != null && !Recycled_In.IsDisposed && Input_In != null
                && Recycled_In.Description.Equals(Input_In.Description) && Recycled_In.ViewFormat == Input_In.ViewFormat;
            if (fits)
            {
                Needs_Clone_Out = false;
                Destination_Out = Recycled_In;
            }
            else
            {
                Recycled_In?.Dispose();
                Needs_Clone_Out = true;
                Destination_Out = null;
            }
        }
    }
}
