/// <summary>
/// The light of an environment as the nine real spherical-harmonic coefficients of bands 0 to 2, RGB
/// each: m_c[3 * i + channel], i in the order Y00, Y1-1, Y10, Y11, Y2-2, Y2-1, Y20, Y21, Y22.
/// Environments and ambient maps are latitude-longitude images: column x is the longitude
/// 2π(x + ½)/width, row y the angle π(y + ½)/height from the up axis, so the top row looks up.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal unsafe struct SHCoefficients
{
    internal fixed float m_c[27];

    /// <summary>The nine basis functions at the unit direction of pixel row y, column x.</summary>
    private static void Basis(xNormalC_SDK_106.FloatImage* img, int x, int y, double* b)
    {
        double theta = System.Math.PI * (y + 0.5) / img->m_height, phi = 2.0 * System.Math.PI * (x + 0.5) / img->m_width;
        double dx = System.Math.Sin(theta) * System.Math.Cos(phi), dy = System.Math.Cos(theta), dz = System.Math.Sin(theta) * System.Math.Sin(phi);
        b[0] = 0.282095;
        b[1] = 0.488603 * dx;
        b[2] = 0.488603 * dy;
        b[3] = 0.488603 * dz;
        b[4] = 1.092548 * dx * dz;
        b[5] = 1.092548 * dz * dy;
        b[6] = 0.315392 * (3.0 * dy * dy - 1.0);
        b[7] = 1.092548 * dx * dy;
        b[8] = 0.546274 * (dx * dx - dz * dz);
    }

    /// <summary>
    /// Integrates the environment's RGB against each basis function over the sphere, each pixel weighted
    /// by its solid angle (the weights scaled to sum to 4π). False when asked to stop.
    /// </summary>
    internal bool Project(xNormalC_SDK_106.FloatImage* env, xNormalC_SDK_106.ProgressCallback progress)
    {
        double* sum = stackalloc double[27];
        double* b = stackalloc double[9];
        double total = 0.0;
        for (int k = 0; k < 27; k++)
        {
            sum[k] = 0.0;
        }
        for (int y = 0; y < env->m_height; y++)
        {
            double w = System.Math.Sin(System.Math.PI * (y + 0.5) / env->m_height);
            for (int x = 0; x < env->m_width; x++)
            {
                float* p = env->m_pixels + ((long)y * env->m_width + x) * 4;
                Basis(env, x, y, b);
                for (int k = 0; k < 27; k++)
                {
                    sum[k] += w * b[k / 3] * p[k % 3];
                }
                total += w;
            }
            progress?.Report(0.5f * (y + 1) / env->m_height, "Projecting the environment");
            if (progress != null && progress.MustStop)
            {
                return false;
            }
        }
        for (int k = 0; k < 27; k++)
        {
            m_c[k] = (float)(sum[k] * 4.0 * System.Math.PI / total);
        }
        return true;
    }

    /// <summary>
    /// Fills the map with the irradiance of the coefficients over π (the light a white diffuse surface
    /// returns), bands weighted 1, 2/3 and 1/4, negatives cut to 0, alpha 1; rows over threads workers.
    /// </summary>
    internal void Render(xNormalC_SDK_106.FloatImage* map, int threads, xNormalC_SDK_106.ProgressCallback progress)
    {
        double[] c = new double[27];
        for (int k = 0; k < 27; k++)
        {
            c[k] = m_c[k] * (k < 3 ? 1.0 : k < 12 ? 2.0 / 3.0 : 0.25);
        }
        int done = 0;
        System.Threading.Tasks.ParallelOptions options = new System.Threading.Tasks.ParallelOptions { MaxDegreeOfParallelism = threads > 0 ? threads : -1 };
        System.Threading.Tasks.Parallel.For(0, map->m_height, options, (y, state) =>
        {
            double* b = stackalloc double[9];
            for (int x = 0; x < map->m_width; x++)
            {
                float* p = map->m_pixels + ((long)y * map->m_width + x) * 4;
                Basis(map, x, y, b);
                for (int ch = 0; ch < 3; ch++)
                {
                    double v = 0.0;
                    for (int i = 0; i < 9; i++)
                    {
                        v += c[3 * i + ch] * b[i];
                    }
                    p[ch] = (float)System.Math.Max(v, 0.0);
                }
                p[3] = 1f;
            }
            progress?.Report(0.5f + 0.5f * System.Threading.Interlocked.Increment(ref done) / map->m_height, "Rendering the ambient map");
            if (progress != null && progress.MustStop)
            {
                state.Stop();
            }
        });
    }
}
