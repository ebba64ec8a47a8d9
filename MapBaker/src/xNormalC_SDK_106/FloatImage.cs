namespace xNormalC_SDK_106
{
    /// <summary>
    /// One image: width, height and RGBA float pixels (0..1, rows top to bottom) in native memory.
    /// </summary>
    [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)] internal unsafe struct FloatImage
    {
        internal int m_width;
        internal int m_height;
        internal float* m_pixels;

        /// <summary>A new black, transparent image.</summary>
        internal static FloatImage* Create(int width, int height)
        {
            FloatImage* img = (FloatImage*)Module1.@new((ulong)sizeof(FloatImage));
            ulong count = (ulong)width * (ulong)height * 4ul;
            img->m_width = width;
            img->m_height = height;
            img->m_pixels = (float*)Module1.@new(count * 4ul);
            for (ulong i = 0; i < count; i++)
            {
                img->m_pixels[i] = 0f;
            }
            return img;
        }

        internal static void Release(FloatImage* img)
        {
            if (img != null)
            {
                Module1.delete(img->m_pixels);
                Module1.delete(img);
            }
        }

        /// <summary>The image for display and the clipboard: its RGB, or its alpha as grey.</summary>
        internal static System.Drawing.Bitmap ToBitmap(FloatImage* img, bool alpha)
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(img->m_width, img->m_height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData data = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, img->m_width, img->m_height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            for (int y = 0; y < img->m_height; y++)
            {
                float* src = img->m_pixels + (long)y * img->m_width * 4;
                byte* dst = (byte*)data.Scan0 + (long)y * data.Stride;
                for (int x = 0; x < img->m_width; x++, src += 4, dst += 4)
                {
                    // Memory order of 32bppArgb is B, G, R, A.
                    dst[0] = ToByte(alpha ? src[3] : src[2]);
                    dst[1] = ToByte(alpha ? src[3] : src[1]);
                    dst[2] = ToByte(alpha ? src[3] : src[0]);
                    dst[3] = 255;
                }
            }
            bitmap.UnlockBits(data);
            return bitmap;
        }

        /// <summary>A new image holding the bitmap's pixels (alpha included).</summary>
        internal static FloatImage* FromBitmap(System.Drawing.Bitmap bitmap)
        {
            FloatImage* img = Create(bitmap.Width, bitmap.Height);
            System.Drawing.Imaging.BitmapData data = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            for (int y = 0; y < img->m_height; y++)
            {
                byte* src = (byte*)data.Scan0 + (long)y * data.Stride;
                float* dst = img->m_pixels + (long)y * img->m_width * 4;
                for (int x = 0; x < img->m_width; x++, src += 4, dst += 4)
                {
                    dst[0] = src[2] / 255f;
                    dst[1] = src[1] / 255f;
                    dst[2] = src[0] / 255f;
                    dst[3] = src[3] / 255f;
                }
            }
            bitmap.UnlockBits(data);
            return img;
        }

        /// <summary>
        /// Re-orders and flips the vectors of a normal map in place. swizzle[i] is the choice of the tools'
        /// swizzle list (X+, X-, Y+, Y-, Z+, Z-) for channel i (R, G, B): decode reads channel i as that axis,
        /// otherwise channel i is written from it. normalize makes each vector unit length.
        /// </summary>
        internal static void Swizzle(FloatImage* img, int[] swizzle, bool decode, bool normalize)
        {
            float[] o = new float[3];
            for (long p = 0; p < (long)img->m_width * img->m_height * 4; p += 4)
            {
                float* c = img->m_pixels + p;
                System.Array.Clear(o, 0, 3);
                for (int i = 0; i < 3; i++)
                {
                    float s = swizzle[i] % 2 == 0 ? 1f : -1f;
                    if (decode)
                    {
                        o[swizzle[i] / 2] = s * (c[i] * 2f - 1f);
                    }
                    else
                    {
                        o[i] = s * (c[swizzle[i] / 2] * 2f - 1f);
                    }
                }
                float len = normalize ? (float)System.Math.Sqrt(o[0] * o[0] + o[1] * o[1] + o[2] * o[2]) : 1f;
                for (int i = 0; i < 3; i++)
                {
                    c[i] = (len > 0f ? o[i] / len : o[i]) * 0.5f + 0.5f;
                }
            }
        }

        /// <summary>A 0..1 channel as 0..255, clamped and rounded.</summary>
        internal static byte ToByte(float v)
        {
            return (byte)(Module1.ClampFloat(v, 1f, 0f) * 255f + 0.5f);
        }
    }
}
