using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using xNormalC_SDK_106;
using Xunit;

public unsafe class NormalmapToolsTests : PluginManagerTestBase
{
    private static object Call(object o, string name, params object[] args)
    {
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
        return Enumerable.Range(0, bmp.Width * bmp.Height).Select(i => (int)bmp.GetPixel(i % bmp.Width, i / bmp.Width).R).ToArray();
    }

    private static DragEventArgs Drop(string file)
    {
        return new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
    }

    /// <summary>Saves a 32x32 image whose RGB at (x, y) is f(x, y) as TGA in the test folder.</summary>
    private string Save(string name, Func<int, int, float[]> f)
    {
        fo* img = fo.Create(32, 32);
        for (int y = 0; y < 32; y++)
            for (int x = 0; x < 32; x++)
            {
                float[] c = f(x, y);
                for (int i = 0; i < 4; i++) img->m_pixels[(y * 32 + x) * 4 + i] = i < 3 ? c[i] : 1f;
            }
        string path = Path.Combine(m_dir, name);
        xNormal.ImageIO.SaveImage(m_pm, img, path);
        fo.Release(img);
        return path;
    }

    /// <summary>A round dent, h = -4 exp(-r²/40), as a tangent-space normal map (X right, Y up).</summary>
    private string DentNormalmap()
    {
        return Save("dent.tga", (x, y) =>
        {
            float dx = x - 16, dy = y - 16, h = -4f * (float)Math.Exp(-(dx * dx + dy * dy) / 40f);
            float sx = h * -2f * dx / 40f, sy = h * -2f * dy / 40f, len = (float)Math.Sqrt(sx * sx + sy * sy + 1);
            return new[] { (-sx / len + 1) / 2, (sy / len + 1) / 2, (1 / len + 1) / 2 };
        });
    }

    private xNormal.NormalmapToCavityDlg CavityDialog()
    {
        Module1.LoadPlugIns(m_pm, null, false);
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
}
