namespace xNormalC_SDK_106
{
    /// <summary>
    /// The images of one slot: level 0 is the image as loaded, further levels are smaller copies.
    /// </summary>
    [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)] internal unsafe struct fp
    {
        internal fo** m_levels;
        internal int m_count;

        /// <summary>A new slot holding image as its level 0; the slot owns the image from now on.</summary>
        internal static fp* Create(fo* image)
        {
            fp* slot = (fp*)Module1.@new((ulong)sizeof(fp));
            slot->m_levels = (fo**)Module1.@new((ulong)sizeof(fo*));
            slot->m_levels[0] = image;
            slot->m_count = 1;
            return slot;
        }

        internal static fo* Level(fp* slot, int level)
        {
            return slot->m_levels[level];
        }

        /// <summary>Frees the slot and its images; a null slot is left alone.</summary>
        internal static void Release(fp* slot)
        {
            if (slot != null)
            {
                for (int i = 0; i < slot->m_count; i++)
                {
                    fo.Release(slot->m_levels[i]);
                }
                Module1.delete(slot->m_levels);
                Module1.delete(slot);
            }
        }
    }
}
