/// <summary>
/// Occlusion map of a height field (the height map to occlusion map tool). Heights are 0..1 and a height
/// of 1 stands as tall as the radius is wide, so the relief looks alike at any radius. Texels outside the
/// map take the height of the nearest edge texel. The occlusion o (0 open, 1 shut) gives the grey
/// min + (max - min) * (1 - o), alpha 1.
/// DEF: horizon occlusion, the mean over 16 directions of the sine of the highest elevation seen within
/// the radius. LON: the share of the texels within the radius that stand higher than the texel.
/// </summary>
internal unsafe partial struct Heightmap
{
    internal static xNormalC_SDK_106.FloatImage* CreateOcclusionmap(Heightmap* hm, uint radius, float min, float max, bool lone, xNormalC_SDK_106.IProgressCallback* progress)
    {
        int w = hm->m_width, h = hm->m_height;
        float* heights = hm->m_heights;
        xNormalC_SDK_106.FloatImage* img = xNormalC_SDK_106.FloatImage.Create(w, h);
        int r = (int)System.Math.Max(radius, 1u);
        for (int y = 0; y < h; y++)
        {
            xNormal.ImageSlots.Progress(progress, (float)y / h, "Occlusion map");
            for (int x = 0; x < w; x++)
            {
                float h0 = heights[y * w + x];
                float occ = 0f;
                if (lone)
                {
                    int count = 0, higher = 0;
                    for (int dy = -r; dy <= r; dy++)
                    {
                        for (int dx = -r; dx <= r; dx++)
                        {
                            if ((dx != 0 || dy != 0) && dx * dx + dy * dy <= r * r)
                            {
                                count++;
                                higher += At(heights, w, h, x + dx, y + dy) > h0 ? 1 : 0;
                            }
                        }
                    }
                    occ = (float)higher / count;
                }
                else
                {
                    for (int d = 0; d < 16; d++)
                    {
                        double a = d * System.Math.PI / 8.0, sinMax = 0.0;
                        for (int s = 1; s <= r; s++)
                        {
                            double rise = (At(heights, w, h, x + (int)System.Math.Round(s * System.Math.Cos(a)), y + (int)System.Math.Round(s * System.Math.Sin(a))) - h0) * r;
                            sinMax = System.Math.Max(sinMax, rise / System.Math.Sqrt(rise * rise + s * s));
                        }
                        occ += (float)sinMax / 16f;
                    }
                }
                float grey = min + (max - min) * (1f - occ);
                float* p = img->m_pixels + 4 * (y * w + x);
                p[0] = p[1] = p[2] = grey;
                p[3] = 1f;
            }
        }
        return img;
    }

    /// <summary>A new height field of level 0 of the slot (free it with Release), each height then put through map.</summary>
    internal static Heightmap* FromSlot(xNormalC_SDK_106.ImageLevels* slot, int source, bool normalize, System.Func<float, float> map)
    {
        Heightmap* hm = Module1.CreateHeightmap((Heightmap*)Module1.@new((ulong)sizeof(Heightmap)), xNormalC_SDK_106.ImageLevels.Level(slot, 0), (eHEIGHT_SOURCE)source, normalize);
        for (int i = 0; i < hm->m_width * hm->m_height; i++)
        {
            hm->m_heights[i] = map(hm->m_heights[i]);
        }
        return hm;
    }

    /// <summary>The height at x, y, clamped to the map's edge.</summary>
    internal static float At(float* heights, int w, int h, int x, int y)
    {
        return heights[System.Math.Min(System.Math.Max(y, 0), h - 1) * w + System.Math.Min(System.Math.Max(x, 0), w - 1)];
    }
}
