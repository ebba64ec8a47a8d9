/*
 * Tests the height-map-to-normal-map window. The constructor builds and shows a new window for
 * each test, and Dispose releases it. Height maps are built as 8x8 images, saved as TGA and passed
 * to the private drop handler. Generate invokes the private generate handler and reads the normal
 * from the preview bitmap. The options test closes the window and expects a second window to read
 * back what the first one stored.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using xNormalC_SDK_106;
using Xunit;

public unsafe class HeightmapToNMTests : PluginManagerTestBase, System.IDisposable
{
    private readonly xNormal.HeightmapToNM m_dlg;

    public HeightmapToNMTests()
    {
        Module1.LoadPlugIns(m_pm, null, false);
        m_dlg = new xNormal.HeightmapToNM(null, m_pm);
        m_dlg.Show();
    }

    /// <summary>
    /// The method is declared with new because the base class has its own Dispose. The window is
    /// released before the base cleanup runs.
    /// </summary>
    public new void Dispose()
    {
        m_dlg.Dispose();
        base.Dispose();
    }

    /// <summary>Writes an 8x8 TGA whose grey level is height(x, y) and drops it on the window.</summary>
    private void DropHeightmap(System.Func<int, int, float> height, string name = "h.tga")
    {
        FloatImage* img = FloatImage.Create(8, 8);
        // All four channels, alpha included, take the height. Pixel i sits at column i % 8 and row
        // i / 8, so i = 10 is (2, 1).
        for (int i = 0; i < 64; i++) img->m_pixels[i * 4] = img->m_pixels[i * 4 + 1] = img->m_pixels[i * 4 + 2] = img->m_pixels[i * 4 + 3] = height(i % 8, i / 8);
        xNormal.ImageIO.SaveImage(m_pm, img, Path.Combine(m_dir, name));
        FloatImage.Release(img);
        Drop(Path.Combine(m_dir, name));
    }

    private void Drop(string path)
    {
        DataObject data = new DataObject(DataFormats.FileDrop, new[] { path });
        Call("OnHeightDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
    }

    /// <summary>
    /// With no arguments a handler gets (null, EventArgs.Empty). Otherwise the arguments are passed
    /// as given, which lets Drop supply its own null sender and DragEventArgs.
    /// </summary>
    private object Call(string name, params object[] args) => typeof(xNormal.HeightmapToNM).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_dlg, args.Length == 0 ? new object[] { null, System.EventArgs.Empty } : args);
    private T Get<T>(string name) => (T)typeof(xNormal.HeightmapToNM).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m_dlg);

    /// <summary>Generates and gives R, G, B (0..1) of the normal map shown at (x, y).</summary>
    private float[] Generate(int x, int y)
    {
        Call("NMContextMenu_Generate_Click");
        // Channels come back in steps of 1/255, so the tests compare against thresholds around 0.5
        // rather than exact values.
        System.Drawing.Color c = ((System.Drawing.Bitmap)((PictureBox)Get<Panel>("NMPanel").Controls[0]).Image).GetPixel(x, y);
        return new[] { c.R / 255f, c.G / 255f, c.B / 255f };
    }

    [Fact]
    public void DroppedRampGivesNormalsLeaningAwayFromTheSlopeWithEveryKernel()
    {
        // The height (x + 2y) / 32 rises 1/32 per column and 2/32 per row; at (4, 4) it is 12/32.
        DropHeightmap((x, y) => (x + 2 * y) / 32f);
        Assert.True(Get<ToolStripMenuItem>("NMContextMenu_Generate").Enabled);
        Assert.Equal("8x8", Get<Label>("HMSizeLabel").Text);
        ComboBox method = Get<ComboBox>("Method");
        // Every entry of Method is tried, so any kernel added to the list is covered as well.
        for (int k = 0; k < method.Items.Count; k++)
        {
            method.SelectedIndex = k;
            float[] n = Generate(4, 4);
            // Rising to the right and downwards: the normal leans left (-X) and up (+Y).
            Assert.True(n[0] < 0.49f && n[1] > 0.51f && n[2] > 0.9f, method.Text + ": " + string.Join(" ", n));
        }
        Assert.True(Get<ToolStripMenuItem>("NMContextMenu_Save").Enabled);
    }

    [Fact]
    public void TilingWrapsTheBorderAndSwizzleFlipsAChannel()
    {
        DropHeightmap((x, y) => x / 8f);
        Assert.True(Generate(0, 4)[0] < 0.5f);
        Get<CheckBox>("TileNM").Checked = true;
        // With x / 8, column 0 is height 0 and column 7 is 7/8. Wrapping makes column 7 the left
        // neighbour of column 0, so red flips to above 0.5.
        Assert.True(Generate(0, 4)[0] > 0.5f); // the high right column wraps in on the left
        Get<ComboBox>("SwizzleNormalmapX").SelectedIndex = 1; // X-
        Assert.True(Generate(4, 4)[0] > 0.5f);
    }

    [Fact]
    public void RadiosityNormalmapWeighsTheBasisAndOcclusionDarkensTheUphillChannel()
    {
        DropHeightmap((x, y) => x / 4f);
        Get<CheckBox>("RadNMChk").Checked = true;
        Get<CheckBox>("RadNMOccChk").Checked = false;
        float[] open = Generate(3, 4); // AliB: squared cosines summing to 1, the +X direction least lit
        Assert.Equal(1f, open.Sum(), 1);
        // Equality must be exact, which holds because the ramp x / 4 has no slope along y.
        Assert.True(open[0] < open[1] && open[1] == open[2]);
        Get<CheckBox>("RadNMOccChk").Checked = true;
        float[] occluded = Generate(3, 4);
        // Occlusion must lower only red, the least-lit channel, and leave green unchanged.
        Assert.True(occluded[0] < open[0] && occluded[1] == open[1]);
    }

    [Fact]
    public void UnreadableFileKeepsTheHeightmapLoaded()
    {
        DropHeightmap((x, y) => 0.5f);
        File.WriteAllBytes(Path.Combine(m_dir, "bad.tga"), new byte[] { 1, 2, 3 });
        string message = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // Any form other than the test window is treated as the error box. Its texts are
            // recorded during the drop, and closing it lets the drop handler return.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != m_dlg).ToArray())
            {
                message = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + f.Text;
                f.Close();
            }
        };
        timer.Start();
        Drop(Path.Combine(m_dir, "bad.tga"));
        timer.Dispose();
        Assert.NotNull(message);
        // The size label and the single preview control must still belong to the earlier 8x8 map.
        Assert.Equal("8x8", Get<Label>("HMSizeLabel").Text);
        Assert.Single(Get<Panel>("HeightmapPanel").Controls);
        Assert.Equal(1f, Generate(1, 1)[2]); // the old height map still generates (flat: Z only)
    }

    [Fact]
    public void OptionsComeBackInTheNextWindowAndDefaultsWithoutAFile()
    {
        Assert.False(Get<CheckBox>("NormalizeHeights").Checked); // SetDefaults, not the designer's value
        Assert.Equal(64m, Get<NumericUpDown>("Radius").Value);
        Get<ComboBox>("Method").SelectedIndex = 3;
        Get<NumericUpDown>("Scale").Value = 2.5m;
        Get<CheckBox>("TileNM").Checked = true;
        // Closing the shown window is the step expected to store the options. The second window is
        // never shown and is read straight after construction.
        m_dlg.Close();
        using (xNormal.HeightmapToNM again = new xNormal.HeightmapToNM(null, m_pm))
        {
            FieldInfo f(string n) => typeof(xNormal.HeightmapToNM).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.Equal(3, ((ComboBox)f("Method").GetValue(again)).SelectedIndex);
            Assert.Equal(2.5m, ((NumericUpDown)f("Scale").GetValue(again)).Value);
            Assert.True(((CheckBox)f("TileNM").GetValue(again)).Checked);
        }
    }
}
