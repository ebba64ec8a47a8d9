using xNormalC_SDK_106;

/// <summary>
/// CreateCavitymap: a grey cavity map from a tangent-space normal map (X right, Y up, Z out; colours
/// 0..1 stand for -1..1). The slopes of the surface are dh/dx = -nx/nz and dh/dy = ny/nz (rows run
/// down). Each method gives a signed value d per pixel, below 0 where the surface lies lower than
/// around it (a cavity) and above 0 where it lies higher; the pixel is 0.5 + bright + contrast * d.
///   EDT  edge detection: the negated Laplacian of the height (the divergence of the slopes), or with
///        luminance the negated Laplacian of the image's luminance.
///   MIN  height above the lowest point within the radius, MAX  height below the highest point,
///   AVG  height against the mean (these three in radii), DES  height against the mean in standard
///        deviations / 4, SPD  place within the spread from the lowest (-0.5) to the highest (0.5)
///        (both with a floor of radius / 20 and / 10 under the divisor, so that flat ground stays grey).
///   EMB  emboss lit from the top left: the mean of the two slopes.
/// The radius methods work on a height field integrated from the slopes by least squares in the
/// Fourier domain, and on square windows of side 2 * radius + 1. With tiling the neighbours wrap around
/// the borders, otherwise they are clamped to them.
/// </summary>
internal static unsafe class Cavitymap
{
    internal static FloatImage* Create(FloatImage* nm, eCREATECAVITY_METHOD method, float bright, float contrast, uint radius, bool tile, bool luminance, IProgressCallback* progress)
    {
        int w = nm->m_width, h = nm->m_height, r = (int)radius;
        float[] gx = new float[w * h], gy = new float[w * h], d = new float[w * h];
        for (int i = 0; i < w * h; i++)
        {
            float* c = nm->m_pixels + i * 4;
            float nz = System.Math.Max(c[2] * 2f - 1f, 0.05f);
            gx[i] = -(c[0] * 2f - 1f) / nz;
            gy[i] = (c[1] * 2f - 1f) / nz;
        }
        xNormal.ImageSlots.Progress(progress, 0.1f, "Finding the cavities");
        if (method == eCREATECAVITY_METHOD.EDT || method == eCREATECAVITY_METHOD.EMB)
        {
            Heightmap* hm = Heightmap.Create((Heightmap*)Module1.@new((ulong)sizeof(Heightmap)), nm, Heightmap.eHEIGHT_SOURCE.Lum, false);
            float* lum = hm->m_heights;
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    int i = y * w + x, l = y * w + Wrap(x - 1, w, tile), rt = y * w + Wrap(x + 1, w, tile), u = Wrap(y - 1, h, tile) * w + x, dn = Wrap(y + 1, h, tile) * w + x;
                    d[i] = method == eCREATECAVITY_METHOD.EMB ? (gx[i] + gy[i]) * 0.5f
                        : luminance ? 4f * lum[i] - lum[l] - lum[rt] - lum[u] - lum[dn]
                        : -(gx[rt] - gx[l] + gy[dn] - gy[u]) * 0.5f;
                }
            }
            Heightmap.Release(hm);
        }
        else
        {
            float[] hf = Integrate(gx, gy, w, h);
            xNormal.ImageSlots.Progress(progress, 0.5f, "Finding the cavities");
            float[] sq = new float[w * h];
            for (int i = 0; i < w * h; i++)
            {
                sq[i] = hf[i] * hf[i];
            }
            float n = (2 * r + 1) * (2 * r + 1);
            float[] sum = method == eCREATECAVITY_METHOD.AVG || method == eCREATECAVITY_METHOD.DES ? Box(hf, w, h, r, 0, tile) : null;
            float[] sum2 = method == eCREATECAVITY_METHOD.DES ? Box(sq, w, h, r, 0, tile) : null;
            float[] min = method == eCREATECAVITY_METHOD.MIN || method == eCREATECAVITY_METHOD.SPD ? Box(hf, w, h, r, 1, tile) : null;
            float[] max = method == eCREATECAVITY_METHOD.MAX || method == eCREATECAVITY_METHOD.SPD ? Box(hf, w, h, r, 2, tile) : null;
            for (int i = 0; i < w * h; i++)
            {
                switch (method)
                {
                    case eCREATECAVITY_METHOD.MIN: d[i] = (hf[i] - min[i]) / r; break;
                    case eCREATECAVITY_METHOD.MAX: d[i] = (hf[i] - max[i]) / r; break;
                    case eCREATECAVITY_METHOD.AVG: d[i] = (hf[i] - sum[i] / n) / r; break;
                    case eCREATECAVITY_METHOD.DES:
                        float mean = sum[i] / n;
                        d[i] = 0.25f * (hf[i] - mean) / ((float)System.Math.Sqrt(System.Math.Max(sum2[i] / n - mean * mean, 0f)) + 0.05f * r);
                        break;
                    default: d[i] = (hf[i] - (min[i] + max[i]) * 0.5f) / (max[i] - min[i] + 0.1f * r); break;
                }
            }
        }
        FloatImage* img = FloatImage.Create(w, h);
        for (int i = 0; i < w * h; i++)
        {
            float v = Module1.ClampFloat(0.5f + bright + contrast * d[i], 1f, 0f);
            img->m_pixels[i * 4] = img->m_pixels[i * 4 + 1] = img->m_pixels[i * 4 + 2] = v;
            img->m_pixels[i * 4 + 3] = 1f;
        }
        return img;
    }

    private static int Wrap(int i, int n, bool tile)
    {
        return tile ? (i % n + n) % n : System.Math.Min(System.Math.Max(i, 0), n - 1);
    }

    /// <summary>Over the (2r+1)-square window of every pixel: op 0 the sum, 1 the minimum, 2 the maximum.</summary>
    private static float[] Box(float[] a, int w, int h, int r, int op, bool tile)
    {
        for (int pass = 0; pass < 2; pass++)
        {
            float[] o = new float[w * h];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    float v = op == 0 ? 0f : a[y * w + x];
                    for (int k = -r; k <= r; k++)
                    {
                        float s = pass == 0 ? a[y * w + Wrap(x + k, w, tile)] : a[Wrap(y + k, h, tile) * w + x];
                        v = op == 0 ? v + s : op == 1 ? System.Math.Min(v, s) : System.Math.Max(v, s);
                    }
                    o[y * w + x] = v;
                }
            }
            a = o;
        }
        return a;
    }

    /// <summary>
    /// The height field whose slopes best match gx, gy (least squares, Fourier domain): differences of
    /// neighbours against the slopes averaged between them, H = -i (sin u Gx + sin v Gy) /
    /// (4 sin²(u/2) + 4 sin²(v/2)). Sizes are padded with flat ground to powers of two.
    /// </summary>
    private static float[] Integrate(float[] gx, float[] gy, int w, int h)
    {
        int W = 1, H = 1;
        while (W < w) W <<= 1;
        while (H < h) H <<= 1;
        double[] xr = new double[W * H], xi = new double[W * H], yr = new double[W * H], yi = new double[W * H];
        for (int y = 0; y < h; y++)
        {
            for (int x = 0; x < w; x++)
            {
                xr[y * W + x] = gx[y * w + x];
                yr[y * W + x] = gy[y * w + x];
            }
        }
        Fft2(xr, xi, W, H, false);
        Fft2(yr, yi, W, H, false);
        for (int v = 0; v < H; v++)
        {
            for (int u = 0; u < W; u++)
            {
                int i = v * W + u;
                double su = System.Math.Sin(2 * System.Math.PI * u / W), sv = System.Math.Sin(2 * System.Math.PI * v / H);
                double hu = System.Math.Sin(System.Math.PI * u / W), hv = System.Math.Sin(System.Math.PI * v / H);
                double den = 4 * (hu * hu + hv * hv), re = su * xr[i] + sv * yr[i], im = su * xi[i] + sv * yi[i];
                xr[i] = i == 0 ? 0 : im / den;
                xi[i] = i == 0 ? 0 : -re / den;
            }
        }
        Fft2(xr, xi, W, H, true);
        float[] hf = new float[w * h];
        for (int y = 0; y < h; y++)
        {
            for (int x = 0; x < w; x++)
            {
                hf[y * w + x] = (float)(xr[y * W + x] / (W * H));
            }
        }
        return hf;
    }

    /// <summary>In-place 2D FFT (rows, then columns) of a W x H complex array, sizes powers of two.</summary>
    private static void Fft2(double[] re, double[] im, int W, int H, bool inverse)
    {
        double[] lr = new double[System.Math.Max(W, H)], li = new double[lr.Length];
        for (int pass = 0; pass < 2; pass++)
        {
            int lines = pass == 0 ? H : W, n = pass == 0 ? W : H, step = pass == 0 ? 1 : W, stride = pass == 0 ? W : 1;
            for (int line = 0; line < lines; line++)
            {
                for (int k = 0; k < n; k++)
                {
                    lr[k] = re[line * stride + k * step];
                    li[k] = im[line * stride + k * step];
                }
                Fft(lr, li, n, inverse);
                for (int k = 0; k < n; k++)
                {
                    re[line * stride + k * step] = lr[k];
                    im[line * stride + k * step] = li[k];
                }
            }
        }
    }

    private static void Fft(double[] re, double[] im, int n, bool inverse)
    {
        for (int i = 1, j = 0; i < n; i++)
        {
            int bit = n >> 1;
            for (; (j & bit) != 0; bit >>= 1)
            {
                j ^= bit;
            }
            j ^= bit;
            if (i < j)
            {
                double t = re[i]; re[i] = re[j]; re[j] = t;
                t = im[i]; im[i] = im[j]; im[j] = t;
            }
        }
        for (int len = 2; len <= n; len <<= 1)
        {
            double a = (inverse ? 2 : -2) * System.Math.PI / len;
            for (int i = 0; i < n; i += len)
            {
                for (int k = 0; k < len / 2; k++)
                {
                    double wr = System.Math.Cos(a * k), wi = System.Math.Sin(a * k);
                    int p = i + k, q = p + len / 2;
                    double tr = re[q] * wr - im[q] * wi, ti = re[q] * wi + im[q] * wr;
                    re[q] = re[p] - tr;
                    im[q] = im[p] - ti;
                    re[p] += tr;
                    im[p] += ti;
                }
            }
        }
    }
}
