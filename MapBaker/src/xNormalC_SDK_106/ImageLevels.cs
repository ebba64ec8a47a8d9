namespace xNormalC_SDK_106
{
    /// <summary>
    /// The images of one slot: level 0 is the image as loaded, further levels are smaller copies.
    /// </summary>
    [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)] internal unsafe struct ImageLevels
    {
        internal FloatImage** m_levels;
        internal int m_count;

        /// <summary>A new slot holding image as its level 0; the slot owns the image from now on.</summary>
        internal static ImageLevels* Create(FloatImage* image)
        {
            ImageLevels* slot = (ImageLevels*)Module1.@new((ulong)sizeof(ImageLevels));
            slot->m_levels = (FloatImage**)Module1.@new((ulong)sizeof(FloatImage*));
            slot->m_levels[0] = image;
            slot->m_count = 1;
            return slot;
        }

        internal static FloatImage* Level(ImageLevels* slot, int level)
        {
            return slot->m_levels[level];
        }

        /// <summary>Frees the slot and its images; a null slot is left alone.</summary>
        internal static void Release(ImageLevels* slot)
        {
            if (slot != null)
            {
                for (int i = 0; i < slot->m_count; i++)
                {
                    FloatImage.Release(slot->m_levels[i]);
                }
                Module1.delete(slot->m_levels);
                Module1.delete(slot);
            }
        }
    }
}
