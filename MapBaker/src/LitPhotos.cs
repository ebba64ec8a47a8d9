using xNormalC_SDK_106;

/// <summary>
/// CreateNormalmapFromLitPhotos: a tangent-space normal map (X+, Y+, Z+) from four photos of one surface
/// lit from the left, right, top and bottom. The brightness of each photo is the average of its RGB, or
/// its luminance; X is (right - left) / (right + left), Y is (top - bottom) / (top + bottom), both divided
/// by the smooth factor (a larger factor gives a flatter map), and Z is what remains of unit length.
/// </summary>
internal static unsafe class LitPhotos
{
    internal static FloatImage* Create(FloatImage* left, FloatImage* right, FloatImage* top, FloatImage* bottom, float smooth, bool luminance, IProgressCallback* progress)
    {
        int w = left->m_width, h = left->m_height;
        FloatImage*[] photos = { left, right, top, bottom };
        Heightmap*[] light = new Heightmap*[4];
        foreach (FloatImage* photo in photos)
        {
            if (photo->m_width != w || photo->m_height != h)
            {
                throw new System.Exception("The four photos must have the same size.");
            }
        }
        xNormal.ImageSlots.Progress(progress, 0f, "Computing the normals");
        for (int i = 0; i < 4; i++)
        {
            light[i] = Heightmap.Create((Heightmap*)Module1.@new((ulong)sizeof(Heightmap)), photos[i], luminance ? Heightmap.eHEIGHT_SOURCE.Lum : Heightmap.eHEIGHT_SOURCE.AvgRGB, false);
        }
        FloatImage* nm = FloatImage.Create(w, h);
        for (int p = 0; p < w * h; p++)
        {
            float l = light[0]->m_heights[p], r = light[1]->m_heights[p], t = light[2]->m_heights[p], b = light[3]->m_heights[p];
            float x = (r + l > 0f ? (r - l) / (r + l) : 0f) / smooth, y = (t + b > 0f ? (t - b) / (t + b) : 0f) / smooth;
            float z = (float)System.Math.Sqrt(System.Math.Max(1f - x * x - y * y, 0f)), len = (float)System.Math.Sqrt(x * x + y * y + z * z);
            nm->m_pixels[p * 4] = x / len * 0.5f + 0.5f;
            nm->m_pixels[p * 4 + 1] = y / len * 0.5f + 0.5f;
            nm->m_pixels[p * 4 + 2] = z / len * 0.5f + 0.5f;
            nm->m_pixels[p * 4 + 3] = 1f;
        }
        for (int i = 0; i < 4; i++)
        {
            Heightmap.Release(light[i]);
        }
        return nm;
    }
}
