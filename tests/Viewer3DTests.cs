/*
 * Tests the 3D viewer panel of the main window. Material edits must land in the low-poly row
 * picked in Viewer3DSelectedMesh, and Viewer3DGo must pass the viewer window each visible mesh
 * with its textures and scale. Write makes either a one-triangle OBJ or a blank image of the given
 * width. ShowPanel creates Form1 with one high-poly row and the given low-poly rows, then opens
 * the panel. Field reads private members of that form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public unsafe class Viewer3DTests : PluginManagerTestBase
{
    /// <summary>
    /// Set by ShowPanel; Field reads from it, so it is used only after ShowPanel.
    /// </summary>
    private xNormal.Form1 m_form;

    public Viewer3DTests()
    {
        Module1.LoadPlugIns(m_pm, null, false);
    }

    private T Field<T>(string name) => (T)typeof(xNormal.Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m_form);

    private string Write(string name, int width = 0)
    {
        string path = Path.Combine(m_dir, name);
        // A positive width makes an image of that width and height 2; otherwise an OBJ is written.
        xNormalC_SDK_106.FloatImage* image = width > 0 ? xNormalC_SDK_106.FloatImage.Create(width, 2) : null;
        if (width > 0)
            xNormal.ImageIO.SaveImage(m_pm, image, path);
        else
            File.WriteAllText(path, "v 0 0 0\nv 1 0 0\nv 1 1 0\nvt 0 0\nvt 1 0\nvt 1 1\nf 1/1 2/2 3/3\n");
        xNormalC_SDK_106.FloatImage.Release(image);
        return path;
    }

    /// <summary>Shows the lowpoly rows (and a highpoly one) in the window and opens the 3D viewer panel.</summary>
    private xNormal.Form1 ShowPanel(xNormal.sHIGHPOLY_FILE high, params xNormal.sLOWPOLY_FILE[] lows)
    {
        m_form = new xNormal.Form1(m_pm);
        m_form.Show();
        xNormal.SettingsData s = new xNormal.SettingsData();
        s.HighpolyFiles.Add(high);
        s.LowpolyFiles.AddRange(lows);
        // The rows are set before the panel opens, so its mesh list is filled from them.
        m_form.SetSettings(s);
        Field<Button>("Viewer3DButton").PerformClick();
        return m_form;
    }

    [Fact]
    public void MaterialEditsLandInTheSelectedRow()
    {
        using var form = ShowPanel(new xNormal.sHIGHPOLY_FILE(Write("high.obj"), 1f), new xNormal.sLOWPOLY_FILE(Write("a.obj"), 1f), new xNormal.sLOWPOLY_FILE(Write("b.obj"), 1f));
        ComboBox meshes = Field<ComboBox>("Viewer3DSelectedMesh");
        TextBox normal = Field<TextBox>("Viewer3DNormalTex");
        string tex = Write("n.tga", 2);
        meshes.SelectedIndex = 1;
        // Simulates dropping the texture file onto the normal-texture box through the form's
        // private handler.
        typeof(xNormal.Form1).GetMethod("OnViewer3DTextureDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_form, new object[] { normal, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { tex }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None) });
        Field<ComboBox>("Viewer3DNormalMapType").SelectedItem = "Tangent-space";
        Field<NumericUpDown>("Viewer3DMeshScale").Value = 2.5m;

        xNormal.SettingsData s = m_form.GetSettings();
        // Only row 1 takes the edits; row 0 keeps its empty defaults.
        Assert.Equal(new[] { "", tex }, s.LowpolyFiles.Select(l => l.LowPoly_NormTex));
        Assert.Equal(new[] { "", "Tangent-space" }, s.LowpolyFiles.Select(l => l.LowPoly_NormalMapType));
        Assert.Equal(new[] { 1f, 2.5f }, s.LowpolyFiles.Select(l => l.Lowpoly_Scale));
        // Switching the selection reloads the boxes from the chosen row.
        meshes.SelectedIndex = 0;
        Assert.Equal("", normal.Text);
        meshes.SelectedIndex = 1;
        Assert.Equal(tex, normal.Text);
        Assert.Equal(2.5m, Field<NumericUpDown>("Viewer3DMeshScale").Value);

        Field<Button>("CleanMapsButton").PerformClick();
        // Clean maps empties the row's normal texture.
        Assert.Equal("", m_form.GetSettings().LowpolyFiles[1].LowPoly_NormTex);
    }

    [Fact]
    public void TheViewerGetsEachVisibleMeshWithItsTexturesAndScale()
    {
        xNormal.sHIGHPOLY_FILE high = new xNormal.sHIGHPOLY_FILE(Write("high.obj"), 2f) { HighPoly_BaseTexture = Write("hb.tga", 8) };
        xNormal.sLOWPOLY_FILE low = new xNormal.sLOWPOLY_FILE(Write("low.obj"), 0.5f) { LowPoly_BaseTex = Write("lb.tga", 4), LowPoly_NormTex = Write("ln.tga", 2) };
        xNormal.sLOWPOLY_FILE hidden = new xNormal.sLOWPOLY_FILE(Write("hidden.obj"), 1f) { LowPoly_Visible = false };
        using var form = ShowPanel(high, low, hidden);
        xNormal.Viewer3D scene = null;
        string[] textures = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            xNormal.Viewer3DWindow window = Application.OpenForms.OfType<xNormal.Viewer3DWindow>().FirstOrDefault();
            if (window != null)
            {
                // Disposing the timer inside the tick stops further ticks.
                timer.Dispose();
                scene = window.Scene;
                // Each texture is described as slot, file name and image width; widths 8, 4 and 2
                // tell the three images apart.
                textures = scene.Meshes.Select(m => string.Join(", ", m.Textures.Select(t => t.Slot + " " + Path.GetFileName(t.File) + " " + t.Image->m_width))).ToArray();
                window.Close();
            }
        };
        timer.Start();
        // The assertions below rely on the tick having filled scene and textures by the time this
        // click returns.
        Field<Button>("Viewer3DGo").PerformClick();

        // The row with LowPoly_Visible false is left out.
        Assert.Equal(new[] { high.HighPoly_File, low.LowPoly_File }, scene.Meshes.Select(m => m.File));
        Assert.Equal(new[] { 2f, 0.5f }, scene.Meshes.Select(m => m.Scale));
        Assert.Equal(new[] { 2f, 0.5f }, scene.Meshes.Select(m => m.Geometry.Meshes[0].Positions.Max(p => p.x)));
        Assert.Equal(new[] { "Base hb.tga 8", "Base lb.tga 4, Normal ln.tga 2" }, textures);
        // The low-poly mesh reaches the viewer with tangents.
        Assert.NotEmpty(scene.Meshes[1].Geometry.Meshes[0].Tangents);
    }
}
