/*
 * Tests conversion of normal maps between object space and tangent space through
 * Module1.ShowObjectTangentSpaceDialog. Each test uses a one-quad OBJ mesh and 8x8 maps written
 * into the per-test folder. Quad writes the mesh and Map writes a two-colour map. AssertTexel
 * reads back one texel and compares it within a small distance. The last test sets the converter
 * window's private controls by reflection and checks that a second window shows the same choices.
 */
using System;
using System.IO;
using System.Reflection;
using xNormalC_SDK_106;
using Xunit;

public unsafe class ObjectTangentSpaceTests : PluginManagerTestBase
{
    public ObjectTangentSpaceTests()
    {
        // The image saving and loading below go through this manager, so its plug-ins are loaded
        // first.
        Module1.LoadPlugIns(m_pm, null, false);
    }

    /// <summary>A quad facing +y over UVs (0,0)-(u,u): tangent +x, binormal -z.</summary>
    private string Quad(float u)
    {
        string obj = Path.Combine(m_dir, "quad.obj");
        // Vertex 2 lies at +x with U = u and vertex 4 at -z with V = u, which is why U grows along
        // +x and V along -z; invariant formatting keeps the decimal point in u whatever the
        // culture.
        File.WriteAllText(obj, FormattableString.Invariant($"v 0 0 0\nv 1 0 0\nv 1 0 -1\nv 0 0 -1\nvt 0 0\nvt {u} 0\nvt {u} {u}\nvt 0 {u}\nvn 0 1 0\nf 1/1/1 2/2/1 3/3/1 4/4/1\n"));
        return obj;
    }

    /// <summary>Writes an 8x8 map, left half a, right half b (0..1 colours).</summary>
    private string Map(string name, Vector a, Vector b)
    {
        FloatImage* img = FloatImage.Create(8, 8);
        for (int i = 0; i < 64; i++)
        {
            // Pixels are row-major RGBA floats, so i % 8 is the column: columns 0-3 take a,
            // columns 4-7 take b.
            Vector c = i % 8 < 4 ? a : b;
            img->m_pixels[i * 4] = c.x; img->m_pixels[i * 4 + 1] = c.y; img->m_pixels[i * 4 + 2] = c.z; img->m_pixels[i * 4 + 3] = 1f;
        }
        xNormal.ImageIO.SaveImage(m_pm, img, Path.Combine(m_dir, name));
        FloatImage.Release(img);
        return Path.Combine(m_dir, name);
    }

    private void AssertTexel(string file, int x, int y, Vector expected)
    {
        FloatImage* img = xNormal.ImageIO.LoadImage(m_pm, file);
        // Row-major offset with 4 floats per texel, e.g. (6,5) on an 8-wide map starts at
        // (5*8+6)*4 = 184.
        float* p = img->m_pixels + (y * img->m_width + x) * 4;
        Vector actual = new Vector(p[0], p[1], p[2]);
        FloatImage.Release(img);
        // The 0.02 tolerance on the colour distance absorbs rounding from storing and reading the
        // map back.
        Assert.True((actual - expected).Length < 0.02f, $"texel {x},{y}: {actual.x} {actual.y} {actual.z}");
    }

    [Fact]
    public void FlatQuadConvertsToFlatTangentSpaceAndBack()
    {
        // Left half the face's own normal (0,1,0); right half tilted along the tangent and the binormal: (0.48,0.8,-0.36).
        string os = Map("os.tga", new Vector(0.5f, 1f, 0.5f), new Vector(0.74f, 0.9f, 0.32f));
        string ts = Path.Combine(m_dir, "ts.tga");
        // Colours map to normals as 2c-1. The true argument here and false below choose the
        // direction, and the last argument is the padding.
        Module1.ShowObjectTangentSpaceDialog(m_pm, Quad(1f), false, os, ts, true, 0);
        // Texel (1,3) is in the left half: normal (0,1,0) equals the face normal, so it becomes
        // (0,0,1), colour (0.5,0.5,1).
        AssertTexel(ts, 1, 3, new Vector(0.5f, 0.5f, 1f));
        // (0.48,0.8,-0.36) against tangent +x, binormal -z, normal +y gives (0.48,0.36,0.8),
        // colour (0.74,0.68,0.9).
        AssertTexel(ts, 6, 5, new Vector(0.74f, 0.68f, 0.9f));
        string back = Path.Combine(m_dir, "back.tga");
        // Converting the tangent-space result back must reproduce the object-space input.
        Module1.ShowObjectTangentSpaceDialog(m_pm, Quad(1f), false, ts, back, false, 0);
        AssertTexel(back, 1, 3, new Vector(0.5f, 1f, 0.5f));
        AssertTexel(back, 6, 5, new Vector(0.74f, 0.9f, 0.32f));
    }

    [Fact]
    public void PaddingFillsTexelsOutsideTheUVs()
    {
        // The quad covers the lower left quarter of the map: texels 0-3 of rows 4-7.
        string os = Map("os.tga", new Vector(0.5f, 1f, 0.5f), new Vector(0.5f, 1f, 0.5f));
        string ts = Path.Combine(m_dir, "ts.tga");
        // With padding 2, texels up to two columns right of column 3 and two rows above row 4 are
        // filled.
        Module1.ShowObjectTangentSpaceDialog(m_pm, Quad(0.5f), false, os, ts, true, 2);
        AssertTexel(ts, 2, 6, new Vector(0.5f, 0.5f, 1f));
        // Column 5 is two texels from the quad's last column, 3, so padding reaches it.
        AssertTexel(ts, 5, 6, new Vector(0.5f, 0.5f, 1f));
        // Row 2 is two rows above row 4, the quad's first row.
        AssertTexel(ts, 2, 2, new Vector(0.5f, 0.5f, 1f));
        // Three or more texels from the quad in both directions, past the padding, the map is left
        // black.
        AssertTexel(ts, 7, 0, new Vector(0f, 0f, 0f));
    }

    [Fact]
    public void MissingMeshSetsTheError()
    {
        string os = Map("os.tga", new Vector(0.5f, 1f, 0.5f), new Vector(0.5f, 1f, 0.5f));
        System.Exception ex = Assert.Throws<System.Exception>(() => Module1.ShowObjectTangentSpaceDialog(m_pm, Path.Combine(m_dir, "missing.obj"), false, os, Path.Combine(m_dir, "ts.tga"), true, 4));
        Assert.Contains("missing.obj", ex.Message);
        // A mesh that fails to load must leave no output file behind.
        Assert.False(File.Exists(Path.Combine(m_dir, "ts.tga")));
    }

    [Fact]
    public void ChoicesAreKeptWhenTheWindowCloses()
    {
        using (xNormal.ObjectTangentSpaceConverterDlg dlg = new xNormal.ObjectTangentSpaceConverterDlg(null, m_pm))
        {
            Field<System.Windows.Forms.TextBox>(dlg, "MeshFile").Text = "a.obj";
            // The two radio buttons form a pair, so choosing this one leaves ObjectToTangent
            // unchecked in the second window.
            Field<System.Windows.Forms.RadioButton>(dlg, "TangentToObject").Checked = true;
            Field<System.Windows.Forms.NumericUpDown>(dlg, "EdgePadding").Value = 7;
            dlg.Show();
            // The choices are stored on close into the options file that the base class placed in
            // the test folder.
            dlg.Close();
        }
        using (xNormal.ObjectTangentSpaceConverterDlg dlg = new xNormal.ObjectTangentSpaceConverterDlg(null, m_pm))
        {
            Assert.Equal("a.obj", Field<System.Windows.Forms.TextBox>(dlg, "MeshFile").Text);
            Assert.False(Field<System.Windows.Forms.RadioButton>(dlg, "ObjectToTangent").Checked);
            Assert.Equal(7, Field<System.Windows.Forms.NumericUpDown>(dlg, "EdgePadding").Value);
        }
    }

    /// <summary>
    /// GetField returns null for a wrong name, so a renamed control shows up as a
    /// NullReferenceException here.
    /// </summary>
    private static T Field<T>(xNormal.ObjectTangentSpaceConverterDlg dlg, string name)
    {
        return (T)typeof(xNormal.ObjectTangentSpaceConverterDlg).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
    }
}
