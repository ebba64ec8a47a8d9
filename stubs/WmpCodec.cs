// Stand-in for the Windows imaging codec behind WMP (Windows Media Photo) files: the encoder and decoder
// that the program's WMP plug-in reaches through tagPKFactory, tagPKCodecFactory, tagPKFormatConverter and
// WMPStream. That codec cannot be had here, so this is a plain container that round-trips: the header
// "WMPC", width and height (32-bit little-endian), the quality byte, then the pixels as 8-bit R, G, B, A,
// rows top to bottom. The quality is stored, not applied.
namespace ImageImporterExporter_wmp
{
    internal static class WmpCodec
    {
        internal static void Encode(string path, int width, int height, byte quality, byte[] rgba)
        {
            using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(System.IO.File.Create(path)))
            {
                writer.Write(new char[] { 'W', 'M', 'P', 'C' });
                writer.Write(width);
                writer.Write(height);
                writer.Write(quality);
                writer.Write(rgba);
            }
        }

        internal static byte[] Decode(string path, out int width, out int height, out byte quality)
        {
            using (System.IO.BinaryReader reader = new System.IO.BinaryReader(System.IO.File.OpenRead(path)))
            {
                if (new string(reader.ReadChars(4)) != "WMPC")
                {
                    throw new System.Exception("Not a WMP file");
                }
                width = reader.ReadInt32();
                height = reader.ReadInt32();
                quality = reader.ReadByte();
                byte[] rgba = reader.ReadBytes(width * height * 4);
                if (rgba.Length != width * height * 4)
                {
                    throw new System.IO.EndOfStreamException();
                }
                return rgba;
            }
        }
    }
}
