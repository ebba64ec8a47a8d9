/*
 * Reads and writes Targa images as FloatImage buffers of four floats per pixel (red, green, blue,
 * alpha, scaled to 0..1), with row 0 at the top. The importer reads the 18-byte header, skips the
 * image id and any colour map, then walks the pixels once. As it goes it decodes RLE packets and
 * moves rows from bottom-up files so they end up top first. The exporter always writes an
 * uncompressed 32-bit file with a top-left origin, so the importer reads such a file back in the
 * same row order.
 */
namespace xNormalPlugins
{
    using xNormalC_SDK_106;

    /// <summary>
    /// The program's own TGA reader: uncompressed (type 2) and RLE (type 10) true-colour, 24 or 32 bits.
    /// </summary>
    internal sealed unsafe class ImageImporter_TGA : ImageImporter
    {
        internal override string Name => "TGA image importer";

        internal override System.Guid GUID => new System.Guid("c454119a-c201-47c3-afdd-589fc04988c6");

        internal override string Description => "Targa images";

        internal override string[] Extensions => new string[] { "tga" };

        internal override FloatImage* Load(string path)
        {
            byte[] file = System.IO.File.ReadAllBytes(path);
            // Byte 2 is the image type. Bytes 12 to 15 hold width and height, low byte first: for
            // example, bytes 0x00 0x02 give 512.
            int type = file[2];
            int width = file[12] | (file[13] << 8);
            int height = file[14] | (file[15] << 8);
            // Bits per pixel divided by 8: 24 gives 3 and 32 gives 4. 16 or 15 bits give 2 or 1
            // and are rejected below.
            int bytesPerPixel = file[16] / 8;
            if ((type != 2 && type != 10) || (bytesPerPixel != 3 && bytesPerPixel != 4))
            {
                throw new System.Exception("Only 24 and 32-bit true-colour TGA files are read, not type " + type + " with " + file[16] + " bits");
            }
            // The pixels follow the image id and the colour map, if any.
            int pos = 18 + file[0] + (file[1] != 0 ? (file[5] | (file[6] << 8)) * ((file[7] + 7) / 8) : 0);
            // Bit 5 of the descriptor byte means rows are stored top first. Without it, the first
            // stored row is the bottom one.
            bool topDown = (file[17] & 0x20) != 0;
            FloatImage* img = FloatImage.Create(width, height);
            // count is the number of pixels left in the current RLE packet, and repeat says
            // whether that packet is a run. Type 2 files never read a packet header, so these two
            // values do not change how pixels are read.
            int count = 0;
            bool repeat = false;
            for (int i = 0; i < width * height; i++)
            {
                // A packet header is read only once the last packet is used up, so a packet may
                // run across the end of a row. A header of 0x83 is a run of 4 copies of the next
                // pixel; 0x03 is 4 literal pixels.
                if (type == 10 && count == 0)
                {
                    repeat = (file[pos] & 0x80) != 0;
                    count = (file[pos] & 0x7f) + 1;
                    pos++;
                }
                // Example with width 4 and height 3, stored bottom-up: pixel i = 5 is in stored
                // row 1 and lands in image row 3 - 1 - 1 = 1, while pixel i = 0 lands in row 2.
                int row = topDown ? i / width : height - 1 - i / width;
                // Four floats per pixel. The cast to long keeps row * width from overflowing int
                // on very large images.
                float* dst = img->m_pixels + ((long)row * width + i % width) * 4;
                // The file stores blue, green, red, alpha. The bytes are swapped into red, green,
                // blue, alpha order and divided by 255.
                dst[0] = file[pos + 2] / 255f;
                dst[1] = file[pos + 1] / 255f;
                dst[2] = file[pos] / 255f;
                // 24-bit files carry no alpha, so every pixel is opaque.
                dst[3] = bytesPerPixel == 4 ? file[pos + 3] / 255f : 1f;
                count--;
                // A run repeats one pixel: step past it only with the run's last pixel.
                if (type == 2 || !repeat || count == 0)
                {
                    pos += bytesPerPixel;
                }
            }
            return img;
        }
    }

    /// <summary>
    /// The program's own TGA writer: uncompressed 32 bits, rows top to bottom (origin flag top-left,
    /// which viewers that leave bottom-up rows unflipped show the right way up as well).
    /// </summary>
    internal sealed unsafe class ImageExporter_TGA : ImageExporter
    {
        internal override string Name => "TGA image exporter";

        internal override System.Guid GUID => new System.Guid("3cf9f42c-3d8c-4454-a7fb-6e65492b26b5");

        internal override string Description => "Targa images";

        internal override string[] Extensions => new string[] { "tga" };

        /// <summary>
        /// Builds the whole file in one array. Header bytes that are not set stay zero, which means
        /// no image id and no colour map.
        /// </summary>
        internal override void Save(FloatImage* image, string path)
        {
            int width = image->m_width;
            int height = image->m_height;
            byte[] file = new byte[18 + width * height * 4];
            file[2] = 2;
            // Width and height are written low byte first, the same order Load reads them in.
            file[12] = (byte)width;
            file[13] = (byte)(width >> 8);
            file[14] = (byte)height;
            file[15] = (byte)(height >> 8);
            file[16] = 32;
            // 0x20 is the top-left origin bit, which matches the top-first rows of m_pixels. The
            // low four bits, 8, give the alpha bits per pixel.
            file[17] = 0x28;
            float* src = image->m_pixels;
            // pos moves 4 bytes through the file while src moves 4 floats, one pixel per step. The
            // loop ends after width * height pixels.
            for (int pos = 18; pos < file.Length; pos += 4, src += 4)
            {
                // Pixels are written back in blue, green, red, alpha order, the reverse of how
                // Load swaps them.
                file[pos] = FloatImage.ToByte(src[2]);
                file[pos + 1] = FloatImage.ToByte(src[1]);
                file[pos + 2] = FloatImage.ToByte(src[0]);
                file[pos + 3] = FloatImage.ToByte(src[3]);
            }
            System.IO.File.WriteAllBytes(path, file);
        }
    }
}
