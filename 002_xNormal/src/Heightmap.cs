/// <summary>
/// A float height field read from one channel or combination of an image's pixels, rows top to bottom,
/// in native memory. CSpace is the length of the RGB vector scaled to 0..1; CBias is the RGB average
/// mapped from 0..1 to -1..1; Gray weighs R, G, B as 0.299, 0.587, 0.114 and Lum as 0.2126, 0.7152, 0.0722.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal unsafe partial struct Heightmap
{
    internal float* m_heights;
    internal int m_width;
    internal int m_height;

    internal enum eHEIGHT_SOURCE { R, G, B, A, MaxRGB, MinRGB, AvgRGB, CSpace, CBias, Gray, Lum }
    internal enum eKERNEL_TYPE { _4SAMPLES, _3X3, _5X5, SO_3X3, SO_5X5, PRE_3X3, PRE_5X5 }

    /// <summary>Fills self (memory of sizeof(Heightmap)) from img; normalize stretches the heights to 0..1.</summary>
    internal static Heightmap* Create(Heightmap* self, xNormalC_SDK_106.fo* img, eHEIGHT_SOURCE source, bool normalize)
    {
        int count = img->m_width * img->m_height;
        self->m_width = img->m_width;
        self->m_height = img->m_height;
        self->m_heights = (float*)Module1.@new((ulong)count * 4ul);
        float min = float.MaxValue, max = float.MinValue;
        for (int i = 0; i < count; i++)
        {
            float* p = img->m_pixels + i * 4;
            float h = Height(p[0], p[1], p[2], p[3], source);
            self->m_heights[i] = h;
            min = System.Math.Min(min, h);
            max = System.Math.Max(max, h);
        }
        if (normalize && max > min)
        {
            for (int i = 0; i < count; i++)
            {
                self->m_heights[i] = (self->m_heights[i] - min) / (max - min);
            }
        }
        return self;
    }

    private static float Height(float r, float g, float b, float a, eHEIGHT_SOURCE source)
    {
        switch (source)
        {
            case eHEIGHT_SOURCE.R: return r;
            case eHEIGHT_SOURCE.G: return g;
            case eHEIGHT_SOURCE.B: return b;
            case eHEIGHT_SOURCE.A: return a;
            case eHEIGHT_SOURCE.MaxRGB: return System.Math.Max(r, System.Math.Max(g, b));
            case eHEIGHT_SOURCE.MinRGB: return System.Math.Min(r, System.Math.Min(g, b));
            case eHEIGHT_SOURCE.AvgRGB: return (r + g + b) / 3f;
            case eHEIGHT_SOURCE.CSpace: return (float)System.Math.Sqrt((r * r + g * g + b * b) / 3f);
            case eHEIGHT_SOURCE.CBias: return (r + g + b) / 1.5f - 1f;
            case eHEIGHT_SOURCE.Gray: return 0.299f * r + 0.587f * g + 0.114f * b;
            default: return 0.2126f * r + 0.7152f * g + 0.0722f * b;
        }
    }

    /// <summary>Frees a height field made by Create in memory from Module1.@new; null is left alone.</summary>
    internal static void Release(Heightmap* hm)
    {
        if (hm != null)
        {
            Module1.delete(hm->m_heights);
            Module1.delete(hm);
        }
    }
}
