/*
 * Drives the normal-map-to-cavity and photo-to-normal windows through their private handlers.
 * Input images are computed per texel, saved as 32x32 TGA, and passed to drop handlers with a
 * DragEventArgs. Results are read as pixels of the preview bitmaps. The cavity tests check the
 * dent's darkness across methods, options after closing, and a bad file. The photo tests light a
 * half sphere from four sides, then check the signs of the normals, a Y swizzle and the luminance
 * option.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using xNormalC_SDK_106;
using Xunit;

public unsafe class NormalmapToolsTests : PluginManagerTestBase
{
    public NormalmapToolsTests()
    {
        Module1.LoadPlugIns(m_pm, null, false);
    }

    private static object Call(object o, string name, params object[] args)
    {
        // DeclaredOnly restricts the lookup to members declared by the window's own class.
        return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(o, args);
    }

    private static object Field(object o, string name)
    {
        return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    }

    /// <summary>The red channel (0..255) of the image shown in the panel.</summary>
    private static int[] Shown(object o, string panel)
    {
        System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)((PictureBox)((Panel)Field(o, panel)).Controls[0]).Image;
        // Pixels are flattened row by row, so index y * 32 + x is texel (x, y) of these 32x32
        // maps.
        return Enumerable.Range(0, bmp.Width * bmp.Height).Select(i => (int)bmp.GetPixel(i % bmp.Width, i / bmp.Width).R).ToArray();
    }

    private static DragEventArgs Drop(string file)
    {
        return new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
    }

    /// <summary>Saves a 32x32 image whose RGB at (x, y) is f(x, y) as TGA in the test folder.</summary>
    private string Save(string name, Func<int, int, float[]> f)
    {
        FloatImage* img = FloatImage.Create(32, 32);
        for (int y = 0; y < 32; y++)
            for (int x = 0; x < 32; x++)
            {
                float[] c = f(x, y);
                for (int i = 0; i < 4; i++) img->m_pixels[(y * 32 + x) * 4 + i] = i < 3 ? c[i] : 1f;
            }
        string path = Path.Combine(m_dir, name);
        xNormal.ImageIO.SaveImage(m_pm, img, path);
        FloatImage.Release(img);
        return path;
    }

    /// <summary>A round dent, h = -4 exp(-r²/40), as a tangent-space normal map (X right, Y up).</summary>
    private string DentNormalmap()
    {
        return Save("dent.tga", (x, y) =>
        {
            // The centre (16, 16) has h = -4. At (4, 4), r² is 288 and h is about -0.003, so the
            // corner area is nearly flat.
            float dx = x - 16, dy = y - 16, h = -4f * (float)Math.Exp(-(dx * dx + dy * dy) / 40f);
            float sx = h * -2f * dx / 40f, sy = h * -2f * dy / 40f, len = (float)Math.Sqrt(sx * sx + sy * sy + 1);
            // sx and sy are the height's slopes, and the normal is (-sx, -sy, 1) / len. Green uses
            // +sy because image rows grow downward while the map's Y points up. Each component is
            // mapped from -1..1 to 0..1.
            return new[] { (-sx / len + 1) / 2, (sy / len + 1) / 2, (1 / len + 1) / 2 };
        });
    }

    private xNormal.NormalmapToCavityDlg CavityDialog()
    {
        return new xNormal.NormalmapToCavityDlg(null, m_pm);
    }

    [Fact]
    public void DentIsDarkerThanItsSurroundAndMethodsDiffer()
    {
        using (xNormal.NormalmapToCavityDlg dlg = CavityDialog())
        {
            Call(dlg, "OnNormalDragDrop", dlg, Drop(DentNormalmap()));
            int[][] maps = new int[2][];
            foreach (int method in new[] { 0, 3 })
            {
                ((ComboBox)Field(dlg, "Method")).SelectedIndex = method;
                Call(dlg, "CavitymapContextMenu_Generate_Click", dlg, EventArgs.Empty);
                // Methods 0 and 3 land in maps[0] and maps[1] through method / 3. The centre index
                // 16*32+16 must be more than 10 levels darker than index 4*32+4.
                maps[method / 3] = Shown(dlg, "CavityPreview");
                Assert.True(maps[method / 3][16 * 32 + 16] < maps[method / 3][4 * 32 + 4] - 10, "method " + method);
            }
            Assert.NotEqual(maps[0], maps[1]);
            Assert.True(((ToolStripMenuItem)Field(dlg, "CavitymapContextMenu_Save")).Enabled);
        }
    }

    [Fact]
    public void OptionsComeBack()
    {
        using (xNormal.NormalmapToCavityDlg dlg = CavityDialog())
        {
            ((ComboBox)Field(dlg, "Method")).SelectedIndex = 5;
            ((NumericUpDown)Field(dlg, "CavitymapContrast")).Value = 2.5m;
            // The closing handler is called directly with a null event argument, as the point
            // where options are expected to be stored.
            Call(dlg, "OnFormClosing", dlg, null);
        }
        using (xNormal.NormalmapToCavityDlg dlg = CavityDialog())
        {
            Assert.Equal(5, ((ComboBox)Field(dlg, "Method")).SelectedIndex);
            Assert.Equal(2.5m, ((NumericUpDown)Field(dlg, "CavitymapContrast")).Value);
        }
    }

    [Fact]
    public void UnreadableFileShowsAnErrorAndLoadsNothing()
    {
        string bad = Path.Combine(m_dir, "bad.tga");
        File.WriteAllBytes(bad, new byte[] { 1, 2, 3 });
        string shown = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // The tick finds the error box by its Error caption, records its control texts and
            // closes it, so the drop handler can return.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Error").ToArray())
            {
                shown = string.Join("\n", f.Controls.Cast<Control>().Select(c => c.Text));
                f.Close();
            }
        };
        timer.Start();
        using (xNormal.NormalmapToCavityDlg dlg = CavityDialog())
        {
            Call(dlg, "OnNormalDragDrop", dlg, Drop(bad));
            Assert.Equal(0, ((Panel)Field(dlg, "NormalmapPreview")).Controls.Count);
            Assert.False(((ToolStripMenuItem)Field(dlg, "CavitymapContextMenu_Generate")).Enabled);
        }
        timer.Dispose();
        Assert.NotNull(shown);
    }

    private xNormal.PhotoNormal PhotoDialog(params string[] photos)
    {
        xNormal.PhotoNormal dlg = new xNormal.PhotoNormal(null, m_pm);
        string[] boxes = { "LeftLitPicture", "RightLitPicture", "TopLitPicture", "BottomLitPicture" };
        // Each photo is dropped with its own picture box as sender, in the order left, right, top,
        // bottom, matching the lights below.
        for (int i = 0; i < 4; i++) Call(dlg, "OnImageDragDrop", Field(dlg, boxes[i]), Drop(photos[i]));
        return dlg;
    }

    private static System.Drawing.Color Generated(xNormal.PhotoNormal dlg, int x, int y)
    {
        // Every call regenerates before reading, so a setting changed between calls takes effect.
        Call(dlg, "PreviewMenu_Generate_Click", dlg, EventArgs.Empty);
        return ((System.Drawing.Bitmap)((PictureBox)Field(dlg, "PreviewPicture")).Image).GetPixel(x, y);
    }

    [Fact]
    public void PhotosOfABumpGiveNormalsLeaningOutwards()
    {
        // A half sphere of radius 12 (X right, Y up) lit from each side at 45 degrees, Lambertian.
        float[][] lights = { new[] { -1f, 0f }, new[] { 1f, 0f }, new[] { 0f, 1f }, new[] { 0f, -1f } };
        string[] photos = new string[4];
        for (int i = 0; i < 4; i++)
        {
            float[] l = lights[i];
            photos[i] = Save("lit" + i + ".tga", (x, y) =>
            {
                float nx = (x - 16) / 12f, ny = (16 - y) / 12f, nz = (float)Math.Sqrt(Math.Max(1 - nx * nx - ny * ny, 0));
                // Outside radius 12, nz comes out 0 and the normal is reset to flat +Z. At the
                // centre every photo reads 0.9/√2 ≈ 0.64.
                if (nz == 0) { nx = 0; ny = 0; nz = 1; }
                float v = Math.Max(0, (nx * l[0] + ny * l[1] + nz) / (float)Math.Sqrt(2)) * 0.9f;
                return new[] { v, v, v };
            });
        }
        using (xNormal.PhotoNormal dlg = PhotoDialog(photos))
        {
            ((NumericUpDown)Field(dlg, "SmoothFactor")).Value = 1;
            Assert.True(Generated(dlg, 24, 16).R > 170 && Generated(dlg, 8, 16).R < 85);
            Assert.True(Generated(dlg, 16, 8).G > 170 && Generated(dlg, 16, 24).G < 85);
            // Texel (1, 1) lies outside the sphere, where all four photos match, so red must come
            // out neutral.
            Assert.InRange(Generated(dlg, 1, 1).R, 127, 129);
            ((ComboBox)Field(dlg, "SwizzleNormalmapY")).SelectedIndex = 3;
            // With Y swizzle entry 3, green above the centre must fall below 85 instead of rising
            // above 170.
            Assert.True(Generated(dlg, 16, 8).G < 85);
        }
    }

    [Fact]
    public void LuminanceChangesTheInputChannel()
    {
        // Lit from the left in green, from the right in red, equally bright by the RGB average.
        string grey = Save("grey.tga", (x, y) => new[] { 0.5f, 0.5f, 0.5f });
        // Both coloured photos average 0.6/3 = 0.2 over RGB, so without luminance the sides
        // balance and red is neutral. Luminance weights green above red, which makes the left-lit
        // photo brighter and lowers red.
        using (xNormal.PhotoNormal dlg = PhotoDialog(Save("green.tga", (x, y) => new[] { 0f, 0.6f, 0f }), Save("red.tga", (x, y) => new[] { 0.6f, 0f, 0f }), grey, grey))
        {
            Assert.InRange(Generated(dlg, 5, 5).R, 127, 129);
            ((CheckBox)Field(dlg, "UseLuminance")).Checked = true;
            Assert.True(Generated(dlg, 5, 5).R < 100);
        }
    }
}
