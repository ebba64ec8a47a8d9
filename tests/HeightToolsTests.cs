/*
 * Exercises the height-map-to-occlusion and height-map-to-cone-map windows without user input. A
 * grey height map is written as TGA and passed to the private drop handler, then a private
 * generate handler is invoked. The result is read back from the bitmap inside the preview panel.
 * Options are checked by calling the private SaveOptions on one window and reading the controls of
 * a new window built on the same manager.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using xNormalC_SDK_106;
using Xunit;

/// <summary>The height map to occlusion map and height map to cone map windows, driven through their handlers.</summary>
public unsafe class HeightToolsTests : PluginManagerTestBase
{
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>A size x size height map TGA of height flat everywhere but at (x, y), which is dot, dropped on the window.</summary>
    private void Drop(Form dlg, int size, float flat, int x, int y, float dot)
    {
        Module1.LoadPlugIns(m_pm, null, false);
        FloatImage* img = FloatImage.Create(size, size);
        for (int i = 0; i < size * size; i++)
        {
            float h = i == y * size + x ? dot : flat;
            // Height goes into R, G and B alike with alpha 1, and texel i owns floats 4*i to
            // 4*i+3. For example, with size 16 the texel (8, 8) is i = 136, at floats 544 to 547.
            img->m_pixels[4 * i] = img->m_pixels[4 * i + 1] = img->m_pixels[4 * i + 2] = h;
            img->m_pixels[4 * i + 3] = 1f;
        }
        string path = Path.Combine(m_dir, "height.tga");
        xNormal.ImageIO.SaveImage(m_pm, img, path);
        FloatImage.Release(img);
        Call(dlg, "OnHeightDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
    }

    private static void Call(Form dlg, string handler, EventArgs e = null)
    {
        // Handlers are invoked as (sender, e) with a null sender, and a missing e becomes
        // EventArgs.Empty.
        dlg.GetType().GetMethod(handler, Private).Invoke(dlg, new object[] { null, e ?? EventArgs.Empty });
    }

    private static T Control<T>(Form dlg, string name)
    {
        return (T)dlg.GetType().GetField(name, Private).GetValue(dlg);
    }

    /// <summary>Channel c (0 R, 1 G) of texel (x, y) of the result as the window shows it.</summary>
    private static float Shown(Form dlg, string preview, int x, int y, int c)
    {
        // The preview panel's first child is taken to be the PictureBox. GetPixel returns 8-bit
        // channels, so readings are only exact to 1/255.
        System.Drawing.Color col = ((System.Drawing.Bitmap)((PictureBox)Control<Panel>(dlg, preview).Controls[0]).Image).GetPixel(x, y);
        return (c == 0 ? col.R : col.G) / 255f;
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void APitIsDarkerThanFlatGroundWithinTheGreyRange(int method)
    {
        using (xNormal.HMToOccDlg dlg = new xNormal.HMToOccDlg(null, m_pm))
        {
            // A 16x16 map at full height with a single zero texel in the middle forms one pit.
            Drop(dlg, 16, 1f, 8, 8, 0f);
            Control<ComboBox>(dlg, "Method").SelectedIndex = method;
            // The greys 51 and 204 are 0.2 and 0.8 of 255. Flat ground at (1, 1) must show 0.8 to
            // four places, and the pit must fall between 0.2 and 0.7.
            Control<Button>(dlg, "MinValue").BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            Control<Button>(dlg, "MaxValue").BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            Call(dlg, "OcclusionContextMenu_Generate_Click");
            float pit = Shown(dlg, "OcclusionPreview", 8, 8, 0);
            Assert.Equal(0.8f, Shown(dlg, "OcclusionPreview", 1, 1, 0), 4);
            Assert.InRange(pit, 0.2f, 0.7f);
            Assert.True(Control<ToolStripMenuItem>(dlg, "OcclusionContextMenu_Save").Enabled);
        }
    }

    [Fact]
    public void OcclusionOptionsAreKeptForTheNextWindow()
    {
        using (xNormal.HMToOccDlg dlg = new xNormal.HMToOccDlg(null, m_pm))
        {
            Control<NumericUpDown>(dlg, "Radius").Value = 5;
            Control<Button>(dlg, "MinValue").BackColor = System.Drawing.Color.FromArgb(10, 10, 10);
            Control<ComboBox>(dlg, "Method").SelectedIndex = 1;
            // Options are stored by invoking SaveOptions explicitly. The second window must pick
            // them up in its constructor.
            dlg.GetType().GetMethod("SaveOptions", Private).Invoke(dlg, null);
        }
        using (xNormal.HMToOccDlg dlg = new xNormal.HMToOccDlg(null, m_pm))
        {
            Assert.Equal(5m, Control<NumericUpDown>(dlg, "Radius").Value);
            Assert.Equal(10, Control<Button>(dlg, "MinValue").BackColor.R);
            Assert.Equal(1, Control<ComboBox>(dlg, "Method").SelectedIndex);
        }
    }

    [Fact]
    public void AFlatMapGivesTheWidestConesAndKeepsItsHeight()
    {
        using (xNormal.HeightmapToConemapDlg dlg = new xNormal.HeightmapToConemapDlg(null, m_pm))
        {
            // The dot equals the flat value, so the 8x8 map is flat at 0.6. Red must keep that
            // height and green must reach the full 1.
            Drop(dlg, 8, 0.6f, 0, 0, 0.6f);
            Call(dlg, "ConemapContextMenu_Generate_Click");
            Assert.InRange(Shown(dlg, "ConemapPreview", 3, 3, 0), 0.59f, 0.61f);
            Assert.Equal(1f, Shown(dlg, "ConemapPreview", 3, 3, 1));
        }
    }

    [Fact]
    public void ASpikeNarrowsTheConesAroundItLessWhenRelaxed()
    {
        using (xNormal.HeightmapToConemapDlg dlg = new xNormal.HeightmapToConemapDlg(null, m_pm))
        {
            Drop(dlg, 16, 0f, 8, 8, 1f);
            Control<ComboBox>(dlg, "ConeType").SelectedIndex = 1;
            Call(dlg, "ConemapContextMenu_Generate_Click");
            // Green reads about 0.06 one texel from the spike and about 0.25 four texels away.
            // Cone type 3 must raise the neighbour to about 0.125.
            float near = Shown(dlg, "ConemapPreview", 9, 8, 1), far = Shown(dlg, "ConemapPreview", 12, 8, 1);
            Assert.InRange(near, 0.05f, 0.07f);
            Assert.InRange(far, 0.24f, 0.26f);
            Control<ComboBox>(dlg, "ConeType").SelectedIndex = 3;
            Call(dlg, "ConemapContextMenu_Generate_Click");
            Assert.InRange(Shown(dlg, "ConemapPreview", 9, 8, 1), 0.12f, 0.13f);
        }
    }
}
