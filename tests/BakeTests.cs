/*
 * Bakes through the main window using generated OBJ grids. Grid writes an (n+1) x (n+1) vertex
 * grid with UVs equal to x and y, plus quad faces. Generate sets up a flat quad over a Gaussian
 * bump and clicks Generate. The tests wait for the bake, then sample the saved maps and compare
 * them with the Near comparer. One test clicks Generate twice to check that the second click stops
 * the bake.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

public unsafe class BakeTests : MainWindowTestBase
{
    /// <summary>An n x n grid over 0..1 (UVs = x, y) at the height bump(x, y).</summary>
    private string Grid(string name, int n, Func<float, float, float> bump)
    {
        StringBuilder obj = new StringBuilder();
        for (int j = 0; j <= n; j++)
            for (int i = 0; i <= n; i++)
                obj.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "v {0} {1} {2}\nvt {0} {1}\n", (float)i / n, (float)j / n, bump((float)i / n, (float)j / n));
        for (int j = 0; j < n; j++)
            for (int i = 0; i < n; i++)
            {
                // These are the 1-based corners of one cell: a is lower left, b its right
                // neighbour, c upper right and d upper left, one row of n + 1 up. For n = 1 this
                // gives a 1, b 2, c 4, d 3.
                int a = j * (n + 1) + i + 1, b = a + 1, c = a + n + 2, d = a + n + 1;
                obj.AppendFormat("f {0}/{0} {1}/{1} {2}/{2} {3}/{3}\n", a, b, c, d);
            }
        string path = Path.Combine(m_dir, name);
        File.WriteAllText(path, obj.ToString());
        return path;
    }

    /// <summary>
    /// The height is 0.2 at (0.5, 0.5) and falls to 0.2 / e at distance 0.1, so it is near zero 0.3
    /// from the centre.
    /// </summary>
    private static float Bump(float x, float y) => 0.2f * (float)Math.Exp(-((x - 0.5) * (x - 0.5) + (y - 0.5) * (y - 0.5)) / 0.01);

    /// <summary>Sets up a bake of a flat lowpoly quad over a bumped highpoly grid (64 x 64, padding 2) and clicks Generate.</summary>
    private xNormal.SettingsData Generate(Action<xNormal.SettingsData> change)
    {
        xNormal.SettingsData s = m_form.GetSettings();
        // A one-cell grid at height 0 serves as the flat lowpoly quad.
        s.LowpolyFiles.Add(new xNormal.sLOWPOLY_FILE(Grid("low.obj", 1, (x, y) => 0f), 1f));
        s.HighpolyFiles.Add(new xNormal.sHIGHPOLY_FILE(Grid("high.obj", 60, Bump), 1f));
        s.NormalmapFile = Path.Combine(m_dir, "out.tga");
        s.NormalmapWidth = s.NormalmapHeight = 64;
        s.EdgePadding = 2;
        s.GenerateHeightMapChk = true;
        // change runs last, so a test can overwrite any of these defaults.
        change(s);
        m_form.SetSettings(s);
        ((Button)Field(m_form, "GenerateButton")).PerformClick();
        return s;
    }

    [Fact]
    public void NormalMapLeansAroundTheBumpAndIsFlatElsewhere()
    {
        Generate(s => { });
        WaitForTheBake();
        float[] flat = Pixel("normals", 0.1f, 0.1f), left = Pixel("normals", 0.4f, 0.5f), right = Pixel("normals", 0.6f, 0.5f), below = Pixel("normals", 0.5f, 0.4f);
        // Flat texels read (0.5, 0.5, 1), the tangent-space up vector.
        Assert.Equal(new[] { 0.5f, 0.5f, 1f }, flat, new Near(0.01f));
        // Left of the bump the normal tilts to -x, right of it to +x and below it to -y, so red
        // and green move away from 0.5.
        Assert.True(left[0] < 0.4f && right[0] > 0.6f && below[1] < 0.4f, string.Join(" ", left.Concat(right).Concat(below)));
    }

    [Fact]
    public void HeightMapIsBrighterOnTheBumpWithTheDialogsManualRange()
    {
        ((Button)Field(m_form, "NormalmapButton")).PerformClick();
        ((Button)Field(m_form, "GenerateHeightsOptButton")).PerformClick();
        xNormal.HeightConfigDlg dlg = Application.OpenForms.OfType<xNormal.HeightConfigDlg>().Single();
        // Index 1 selects the manual range set next. With 0..0.4, the bump's 0.2 peak maps to 0.5.
        dlg.Normalization.SelectedIndex = 1;
        dlg.NormalizeMin.Value = 0m;
        dlg.NormalizeMax.Value = 0.4m;
        dlg.Close();
        // Closing only hides the dialog, so the bake can still read its values.
        Assert.False(dlg.IsDisposed);
        Generate(s => s.GenerateNormalMapChk = false);
        WaitForTheBake();
        Assert.Equal(0.5f, Pixel("heights", 0.5f, 0.5f)[0], 1);
        Assert.Equal(0f, Pixel("heights", 0.1f, 0.1f)[0], 2);
        // With the normal map off, no normals file is written.
        Assert.False(File.Exists(Path.Combine(m_dir, "out_normals.tga")));
    }

    [Fact]
    public void TexelsNoRayReachesTakeThePaddingThenTheBackground()
    {
        // The highpoly, a slope, covers the lower left quarter only; with closest-if-fails off the right half's rays fail.
        Generate(s =>
        {
            // A one-cell slope scaled by 0.5 spans 0..0.5 in x and y and tilts its normal toward
            // -x.
            s.HighpolyFiles[0] = new xNormal.sHIGHPOLY_FILE(Grid("half.obj", 1, (x, y) => 0.4f * x), 0.5f);
            s.NormalmapClosestIfFails = false;
            s.GenerateHeightMapChk = false;
        });
        WaitForTheBake();
        float[] inside = Pixel("normals", 0.49f, 0.3f), padded = Pixel("normals", 0.51f, 0.3f), background = Pixel("normals", 0.9f, 0.3f);
        // u = 0.51 is texel 32.6 of 64, just past the covered half, so padding 2 gives it the edge
        // texel's value.
        Assert.Equal(inside, padded, new Near(0.02f));
        Assert.True(inside[0] < 0.45f);
        // Texels beyond the padding keep the flat background colour.
        Assert.Equal(new[] { 0.5f, 0.5f, 1f }, background, new Near(0.01f));
    }

    [Fact]
    public void GenerateAgainStopsTheBake()
    {
        // A 1024 x 1024 bake is large, so the immediate second click lands while the bake is still
        // running.
        Generate(s => s.NormalmapWidth = s.NormalmapHeight = 1024);
        ((Button)Field(m_form, "GenerateButton")).PerformClick();
        WaitForTheBake();
        Assert.False(File.Exists(Path.Combine(m_dir, "out_normals.tga")));
        xNormal.PreviewNewDlg preview = (xNormal.PreviewNewDlg)Field(m_form, "m_preview");
        Assert.Equal("Stopped", ((ToolStripStatusLabel)Field(preview, "InfoLabel")).Text);
    }

    private sealed class Near : System.Collections.Generic.IEqualityComparer<float>
    {
        private readonly float m_tolerance;

        internal Near(float tolerance) => m_tolerance = tolerance;

        public bool Equals(float a, float b) => Math.Abs(a - b) <= m_tolerance;

        /// <summary>
        /// Equality within a tolerance is not transitive, so a constant hash sends every comparison
        /// to Equals.
        /// </summary>
        public int GetHashCode(float a) => 0;
    }
}
