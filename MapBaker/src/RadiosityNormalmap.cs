/// <summary>
/// A tangent-space normal map (X right, Y up, Z out) turned into a radiosity normal map: R, G and B hold
/// how much light the pixel takes from each of the three basis directions, which lean 54.7 degrees off
/// Z at 0, 120 and 240 degrees around it. Method 0 (OpenGL) gives the clamped cosines with Y up,
/// 1 (Direct3D) the same with Y down, 2 (AliB) the squared cosines scaled to sum to 1. With occlusion,
/// each channel is darkened by the horizon that the normal map's slopes (integrated as heights, in
/// pixels) raise along its direction within radius pixels: occlusion = clamp(horizon * contrast - bias).
/// </summary>
internal static unsafe class RadiosityNormalmap
{
    internal static void Convert(xNormalC_SDK_106.FloatImage* nm, uint method, uint radius, bool occlusion, bool tile, float contrast, float bias, xNormalC_SDK_106.IProgressCallback* progress)
    {
        int w = nm->m_width, h = nm->m_height;
        float[,] basis = Basis(method);
        float[] src = new float[w * h * 4], v = new float[3];
        System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)nm->m_pixels, src, 0, src.Length);
        for (int y = 0; y < h; y++)
        {
            xNormal.ImageSlots.Progress(progress, (float)y / h, "Generating the radiosity normal map");
            for (int x = 0; x < w; x++)
            {
                float* p = nm->m_pixels + ((long)y * w + x) * 4;
                Weights(basis, method, 2f * p[0] - 1f, 2f * p[1] - 1f, 2f * p[2] - 1f, v);
                for (int b = 0; b < 3; b++)
                {
                    float occ = occlusion ? Module1.ClampFloat(Horizon(src, w, h, x, y, basis[b, 0], basis[b, 1], (int)radius, tile) * contrast - bias, 1f, 0f) : 0f;
                    p[b] = v[b] * (1f - occ);
                }
            }
        }
    }

    /// <summary>The three basis directions of the method, one a row, in tangent space.</summary>
    internal static float[,] Basis(uint method)
    {
        float s3 = (float)System.Math.Sqrt(1.0 / 3.0), s23 = (float)System.Math.Sqrt(2.0 / 3.0), yDir = method == 1 ? -1f : 1f;
        return new float[,] { { s23, 0f, s3 }, { -s23 / 2f, 0.5f * yDir * (float)System.Math.Sqrt(2.0), s3 }, { -s23 / 2f, -0.5f * yDir * (float)System.Math.Sqrt(2.0), s3 } };
    }

    /// <summary>The light the tangent-space normal (x, y, z) takes from each basis direction, into v.</summary>
    internal static void Weights(float[,] basis, uint method, float x, float y, float z, float[] v)
    {
        float sum = 0f;
        for (int b = 0; b < 3; b++)
        {
            float d = System.Math.Max(0f, x * basis[b, 0] + y * basis[b, 1] + z * basis[b, 2]);
            v[b] = method == 2 ? d * d : d;
            sum += v[b];
        }
        for (int b = 0; b < 3 && method == 2 && sum > 0f; b++)
        {
            v[b] /= sum;
        }
    }

    /// <summary>The sine of the highest elevation seen from (x, y) along (dx, dy) (Y up) within radius pixels.</summary>
    private static float Horizon(float[] src, int w, int h, int x, int y, float dx, float dy, int radius, bool tile)
    {
        float len = (float)System.Math.Sqrt(dx * dx + dy * dy), height = 0f, best = 0f;
        dx /= len;
        dy /= len;
        for (int t = 1; t <= radius; t++)
        {
            int sx = (int)System.Math.Round(x + dx * t), sy = (int)System.Math.Round(y - dy * t);
            if (!tile && (sx < 0 || sy < 0 || sx >= w || sy >= h))
            {
                break;
            }
            int i = ((((sy % h) + h) % h) * w + ((sx % w) + w) % w) * 4;
            float nx = 2f * src[i] - 1f, ny = 2f * src[i + 1] - 1f, nz = System.Math.Max(2f * src[i + 2] - 1f, 0.01f);
            height -= (nx * dx + ny * dy) / nz;
            best = System.Math.Max(best, height / (float)System.Math.Sqrt(height * height + t * t));
        }
        return best;
    }
}
