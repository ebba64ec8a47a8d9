/*
 * Checks image saving and loading through the plug-ins registered with the manager. RoundTrip
 * writes a 3x2 image with a distinct value in every channel, reads it back and compares each
 * float. Other tests hand-build TGA and TIFF files for a single importer, or check that load
 * failures name the file. Each test releases the images it gets.
 */
using System.IO;
using xNormalC_SDK_106;
using Xunit;

public unsafe class ImageServicesTests : PluginManagerTestBase
{
    /// <summary>Registers the plug-ins, saves a 3x2 image with every channel different as file and loads it back.</summary>
    private FloatImage* RoundTrip(string file)
    {
        Module1.LoadPlugIns(m_pm, null, false);
        FloatImage* img = FloatImage.Create(3, 2);
        // The values i * 10 / 255 run from 0 to 230/255 over the 24 floats. All are whole 8-bit
        // levels, so an 8-bit format can return them unchanged.
        for (int i = 0; i < 24; i++) img->m_pixels[i] = (i * 10) / 255f;
        xNormal.ImageIO.SaveImage(m_pm, img, Path.Combine(m_dir, file));
        FloatImage* back = xNormal.ImageIO.LoadImage(m_pm, Path.Combine(m_dir, file));
        Assert.Equal(3, back->m_width);
        Assert.Equal(2, back->m_height);
        for (int i = 0; i < 24; i++) Assert.Equal(img->m_pixels[i], back->m_pixels[i]);
        FloatImage.Release(img);
        return back;
    }

    [Fact]
    public void TgaRoundTripKeepsSizeAndPixels()
    {
        FloatImage.Release(RoundTrip("x.tga"));
    }

    [Fact]
    public void WmpRoundTripKeepsPixelsAndStoresTheQuality()
    {
        // The quality option is set before saving. Decode then reads it back from the written file
        // as a byte.
        xNormal.OptionsStore.Set("ImageExporter_WMP.Quality", "80");
        FloatImage.Release(RoundTrip("x.wdp"));
        ImageImporterExporter_wmp.WmpCodec.Decode(Path.Combine(m_dir, "x.wdp"), out _, out _, out byte quality);
        Assert.Equal(80, quality);
    }

    [Fact]
    public void RleTgaWithBottomLeftOriginIsRead()
    {
        // 2x2, 24 bits, RLE, rows bottom up: a run of three blue pixels, then one raw red pixel (top right).
        byte[] file = { 0, 0, 10, 0, 0, 0, 0, 0, 0, 0, 0, 0, 2, 0, 2, 0, 24, 0, 0x82, 255, 0, 0, 0x00, 0, 0, 255 };
        File.WriteAllBytes(Path.Combine(m_dir, "r.tga"), file);
        // The TGA importer is used directly, not through the manager. Floats 4 to 7 are the second
        // pixel of the top row.
        FloatImage* img = new xNormalPlugins.ImageImporter_TGA().Load(Path.Combine(m_dir, "r.tga"));
        Assert.Equal(new float[] { 1, 0, 0, 1 }, new[] { img->m_pixels[4], img->m_pixels[5], img->m_pixels[6], img->m_pixels[7] });
        Assert.Equal(new float[] { 0, 0, 1, 1 }, new[] { img->m_pixels[8], img->m_pixels[9], img->m_pixels[10], img->m_pixels[11] });
        FloatImage.Release(img);
    }

    [Fact]
    public void TiffIsImported()
    {
        string path = Path.Combine(m_dir, "x.tif");
        using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(2, 1))
        {
            bmp.SetPixel(1, 0, System.Drawing.Color.FromArgb(255, 51, 102, 204));
            bmp.Save(path, System.Drawing.Imaging.ImageFormat.Tiff);
        }
        FloatImage* img = new ImageImporter_TIFF().Load(path);
        // The channels 51, 102 and 204 of 255 are 0.2, 0.4 and 0.8. Only pixel (1, 0) is set, at
        // floats 4 to 6.
        Assert.Equal(new float[] { 0.2f, 0.4f, 0.8f }, new[] { img->m_pixels[4], img->m_pixels[5], img->m_pixels[6] });
        FloatImage.Release(img);
    }

    [Fact]
    public void UnreadableOrUnknownFilesGiveAMessageNamingThem()
    {
        string bad = Path.Combine(m_dir, "bad.tga"), unknown = Path.Combine(m_dir, "x.png");
        File.WriteAllBytes(bad, new byte[] { 1, 2, 3 });
        Module1.LoadPlugIns(m_pm, null, false);
        // bad.tga holds three arbitrary bytes and x.png is never created. Each failure message
        // must contain the full path.
        Assert.Contains(bad, Assert.ThrowsAny<System.Exception>(() => xNormal.ImageIO.LoadImage(m_pm, bad)).Message);
        Assert.Contains(unknown, Assert.ThrowsAny<System.Exception>(() => xNormal.ImageIO.LoadImage(m_pm, unknown)).Message);
    }
}
