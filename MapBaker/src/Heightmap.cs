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
    internal static Heightmap* Create(Heightmap* self, xNormalC_SDK_106.FloatImage* img, eHEIGHT_SOURCE source, bool normalize)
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

    /// <summary>
    /// The tangent-space normal map of the heights (X right, Y up, Z out): n = (-dh/dx, dh/drow, 1) with
    /// the gradient of the kernel times scale, in height units per pixel. Every kernel weighs the
    /// neighbours of its window and is scaled so a ramp of slope 1 gives 1: 4SAMPLES the four nearest,
    /// 3X3 and 5X5 each neighbour by its direction (offset / length), SO_ Sobel, PRE_ Prewitt. Samples
    /// past the border wrap when tiling, else repeat the edge; biased heights are 0..1 standing for -1..1.
    /// swizzle names the axis and sign of R, G and B ("X+Y+Z+").
    /// </summary>
    internal static xNormalC_SDK_106.FloatImage* ToNormalmap(Heightmap* hm, eKERNEL_TYPE kernel, float scale, bool tile, bool biased, string swizzle, xNormalC_SDK_106.IProgressCallback* progress)
    {
        int w = hm->m_width, h = hm->m_height, r = kernel == eKERNEL_TYPE._5X5 || kernel == eKERNEL_TYPE.SO_5X5 || kernel == eKERNEL_TYPE.PRE_5X5 ? 2 : 1;
        float norm = 0f;
        for (int j = -r; j <= r; j++)
        {
            for (int i = -r; i <= r; i++)
            {
                norm += Weight(kernel, i, j) * i;
            }
        }
        scale *= biased ? 2f : 1f;
        xNormalC_SDK_106.FloatImage* nm = xNormalC_SDK_106.FloatImage.Create(w, h);
        for (int y = 0; y < h; y++)
        {
            try
            {
                xNormal.ImageSlots.Progress(progress, (float)y / h, "Generating the normal map");
            }
            catch
            {
                xNormalC_SDK_106.FloatImage.Release(nm);
                throw;
            }
            for (int x = 0; x < w; x++)
            {
                float gx = 0f, gy = 0f;
                for (int j = -r; j <= r; j++)
                {
                    for (int i = -r; i <= r; i++)
                    {
                        int sx = tile ? ((x + i) % w + w) % w : System.Math.Min(System.Math.Max(x + i, 0), w - 1);
                        int sy = tile ? ((y + j) % h + h) % h : System.Math.Min(System.Math.Max(y + j, 0), h - 1);
                        float v = hm->m_heights[(long)sy * w + sx];
                        gx += Weight(kernel, i, j) * v;
                        gy += Weight(kernel, j, i) * v;
                    }
                }
                float nx = -gx / norm * scale, ny = gy / norm * scale;
                float len = (float)System.Math.Sqrt(nx * nx + ny * ny + 1f);
                float* p = nm->m_pixels + ((long)y * w + x) * 4;
                for (int c = 0; c < 3; c++)
                {
                    float v = swizzle[c * 2] == 'X' ? nx : swizzle[c * 2] == 'Y' ? ny : 1f;
                    p[c] = 0.5f + 0.5f * v / len * (swizzle[c * 2 + 1] == '-' ? -1f : 1f);
                }
                p[3] = 1f;
            }
        }
        return nm;
    }

    /// <summary>The kernel's weight of the neighbour at (i, j) for the gradient along i.</summary>
    private static float Weight(eKERNEL_TYPE kernel, int i, int j)
    {
        switch (kernel)
        {
            case eKERNEL_TYPE._4SAMPLES: return j == 0 ? i : 0f;
            case eKERNEL_TYPE.SO_3X3: return i * (2 - System.Math.Abs(j));
            case eKERNEL_TYPE.SO_5X5: return System.Math.Sign(i) * (3 - System.Math.Abs(i)) * new float[] { 1, 4, 6, 4, 1 }[j + 2];
            case eKERNEL_TYPE.PRE_3X3:
            case eKERNEL_TYPE.PRE_5X5: return i;
            default: return i == 0 ? 0f : i / (float)System.Math.Sqrt(i * i + j * j);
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
