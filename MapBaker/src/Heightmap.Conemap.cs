/// <summary>
/// Cone maps of a height field (the height map to cone map tool). Heights are 0..1, depth = 1 - height,
/// distances in texture coordinates (texels / map size). A texel's cone stands on the surface and opens
/// upwards; its ratio is width / height, at most 1. The map holds R = height, G = cone ratio, B = 0,
/// A = 1. Types: 0 Lone and 1 Cone, the widest cone that no part of the height field enters; 2 Quad, that
/// cone with its ratio stored as the square root (the shader squares it, narrow cones keep precision);
/// 3 Relax, the relaxed cone: every ray from the top through a texel that is higher than this one is
/// followed out of the surface, and the cone reaches at most that exit point, so a ray inside it meets
/// the surface once. The GPU's passes are computed here on the CPU.
/// </summary>
internal unsafe partial struct Heightmap
{
    internal static xNormalC_SDK_106.FloatImage* CreateConemap(Heightmap* hm, uint type, xNormalC_SDK_106.IProgressCallback* progress)
    {
        int w = hm->m_width, h = hm->m_height;
        float* heights = hm->m_heights;
        xNormalC_SDK_106.FloatImage* img = xNormalC_SDK_106.FloatImage.Create(w, h);
        float size = System.Math.Max(w, h);
        for (int y = 0; y < h; y++)
        {
            xNormal.ImageSlots.Progress(progress, (float)y / h, "Cone map");
            for (int x = 0; x < w; x++)
            {
                float d0 = 1f - heights[y * w + x], best = 1f;
                // Ring by ring outwards: a texel r rings away gives a ratio of at least r / size / d0.
                for (int r = 1; r <= size && r / size < best * d0; r++)
                {
                    for (int dy = -r; dy <= r; dy++)
                    {
                        for (int dx = -r; dx <= r; dx += (dy == -r || dy == r) ? 1 : 2 * r)
                        {
                            int tx = x + dx, ty = y + dy;
                            if (tx < 0 || ty < 0 || tx >= w || ty >= h || 1f - heights[ty * w + tx] >= d0)
                            {
                                continue;
                            }
                            // E: where the ray leaves the surface; for a plain cone, the texel itself.
                            float ex = tx, ey = ty, ez = 1f - heights[ty * w + tx];
                            if (type == 3)
                            {
                                float len = (float)System.Math.Sqrt(dx * dx + dy * dy), sx = dx / len, sy = dy / len, sz = ez / len;
                                while (ex + sx >= 0 && ey + sy >= 0 && ex + sx <= w - 1 && ey + sy <= h - 1 && ez + sz <= 1f)
                                {
                                    ex += sx;
                                    ey += sy;
                                    ez += sz;
                                    if (1f - heights[(int)(ey + 0.5f) * w + (int)(ex + 0.5f)] > ez)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (ez < d0)
                            {
                                best = System.Math.Min(best, (float)System.Math.Sqrt((ex - x) * (ex - x) / (w * w) + (ey - y) * (ey - y) / (h * h)) / (d0 - ez));
                            }
                        }
                    }
                }
                float* p = img->m_pixels + 4 * (y * w + x);
                p[0] = heights[y * w + x];
                p[1] = type == 2 ? (float)System.Math.Sqrt(best) : best;
                p[3] = 1f;
            }
        }
        return img;
    }
}
