/*
 * Bakes the detail maps through the main window and checks texel values in 0..255. Bake writes the
 * highpoly from code, turns the maps on and clicks Generate. It then pumps events until the form's
 * bake thread field clears. Pixel loads a saved map and samples it, and Near compares RGB triples
 * within a tolerance. The second test edits and closes the option dialogs before calling Bake, so
 * the bake reads the changed values.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

public unsafe class DetailMapsTests : MainWindowTestBase
{
    /// <summary>
    /// Bakes the seven maps (32 x 32, no padding) of a flat lowpoly quad over a highpoly grid covering
    /// 0..0.8 with a bump at (0.4, 0.4) and vertex colours r = x / 0.8, g = y / 0.8, and a floor 0.05
    /// under the left half; the rays that miss the grid fail.
    /// </summary>
    private void Bake()
    {
        // Vertices 1-4 form the floor quad at z = -0.05 over x 0..0.4, so grid vertex k = j * 41 +
        // i has OBJ index k + 5.
        StringBuilder high = new StringBuilder("v 0 0 -0.05\nv 0.4 0 -0.05\nv 0.4 1 -0.05\nv 0 1 -0.05\nf 1 2 3 4\n");
        for (int j = 0; j <= 40; j++)
            for (int i = 0; i <= 40; i++)
                high.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "v {0} {1} {2} {3} {4} 0\n", i * 0.02f, j * 0.02f,
                    0.1f * Math.Exp(-(Math.Pow(i * 0.02 - 0.4, 2) + Math.Pow(j * 0.02 - 0.4, 2)) / 0.01), i / 40f, j / 40f);
        for (int j = 0; j < 40; j++)
            for (int i = 0; i < 40; i++)
                high.AppendFormat("f {0} {1} {2} {3}\n", j * 41 + i + 5, j * 41 + i + 6, j * 41 + i + 47, j * 41 + i + 46);
        File.WriteAllText(Path.Combine(m_dir, "high.obj"), high.ToString());
        File.WriteAllText(Path.Combine(m_dir, "low.obj"), "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nvt 0 0\nvt 1 0\nvt 1 1\nvt 0 1\nf 1/1 2/2 3/3 4/4\n");
        xNormal.SettingsData s = m_form.GetSettings();
        s.LowpolyFiles.Add(new xNormal.sLOWPOLY_FILE(Path.Combine(m_dir, "low.obj"), 1f));
        s.HighpolyFiles.Add(new xNormal.sHIGHPOLY_FILE(Path.Combine(m_dir, "high.obj"), 1f));
        s.NormalmapFile = Path.Combine(m_dir, "out.tga");
        s.NormalmapWidth = s.NormalmapHeight = 32;
        s.EdgePadding = 0;
        // With no padding and closest-if-fails off, failed rays stay visible in the maps.
        s.NormalmapClosestIfFails = s.GenerateNormalMapChk = false;
        s.CurvatureConfigDlg_SearchDistance = 0.1f;
        s.GenerateWireframeAndRaysChk = s.GenerateDirectionChk = s.GenerateRadiosityNMChk = s.BakeHighpolyVertexColorsChk = true;
        s.GenerateCurvatureMapChk = s.GenerateDerivativeNormalMapChk = s.GenerateTransluMapChk = true;
        m_form.SetSettings(s);
        ((Button)Field(m_form, "GenerateButton")).PerformClick();
        // Polls for up to 60 s, pumping messages, until the bake thread field clears; any bake
        // error then fails the test.
        for (DateTime end = DateTime.Now.AddSeconds(60); Field(m_form, "m_thread") != null && DateTime.Now < end; System.Threading.Thread.Sleep(10))
            Application.DoEvents();
        Assert.Null(((xNormal.PreviewNewDlg)Field(m_form, "m_preview")).GetErr());
    }

    /// <summary>RGB of the texel at (u, v) of out_suffix.tga, in 0..255.</summary>
    private int[] Pixel(string suffix, float u, float v)
    {
        xNormalC_SDK_106.FloatImage* img = xNormal.ImageIO.LoadImage(m_pm, Path.Combine(m_dir, "out_" + suffix + ".tga"));
        // The sample points into img, so its values are copied out before Release.
        float* p = xNormal.NormalMapGenerator.SamplePixel(img, u, v);
        // Values are scaled to 0..255 and rounded, so 0.5 gives 127.5, which Math.Round's
        // round-half-to-even makes 128.
        int[] rgb = { (int)Math.Round(p[0] * 255), (int)Math.Round(p[1] * 255), (int)Math.Round(p[2] * 255) };
        xNormalC_SDK_106.FloatImage.Release(img);
        return rgb;
    }

    private static void Near(int[] expected, int[] actual, int tolerance = 3)
    {
        // Zip pairs the channels, and the actual values label a failure.
        Assert.True(expected.Zip(actual, (a, b) => Math.Abs(a - b) <= tolerance).All(b => b), string.Join(" ", actual));
    }

    [Fact]
    public void SevenMapsGiveTheirKnownValues()
    {
        Bake();
        Near(new[] { 245, 245, 245 }, Pixel("wireframe", 0.3f, 0.3f));   // the quad's diagonal
        Near(new[] { 0, 0, 0 }, Pixel("wireframe", 0.7f, 0.3f));
        Near(new[] { 255, 69, 0 }, Pixel("wireframe", 0.9f, 0.5f));      // off the grid: a ray fail
        Near(new[] { 128, 128, 128 }, Pixel("vdm", 0.1f, 0.1f));         // interactive range: no displacement is grey
        // The bump's top is displaced along +Z, which goes into blue.
        Assert.True(Pixel("vdm", 0.4f, 0.4f)[2] > 240);
        Near(new[] { 85, 85, 85 }, Pixel("radiosity", 0.1f, 0.7f), 6);   // AliB: a third each, little occluded
        int[] nearBump = Pixel("radiosity", 0.1f, 0.4f);
        Assert.True(nearBump[0] < nearBump[1] - 5, string.Join(" ", nearBump));   // the bump occludes +X only
        // At (0.2, 0.6) the colour is r 0.25 and g 0.75, so 64 and 191; tolerance 8 allows for
        // interpolation.
        Near(new[] { 64, 191, 0 }, Pixel("vcols", 0.2f, 0.6f), 8);
        Near(new[] { 0, 255, 0 }, Pixel("curvature", 0.7f, 0.1f));       // three colours: flat is green
        Assert.True(Pixel("curvature", 0.4f, 0.4f)[0] > 100);
        Near(new[] { 128, 128, 0 }, Pixel("derivative", 0.7f, 0.1f));
        // Left of the bump's centre red rises, and above it in v green falls.
        Assert.True(Pixel("derivative", 0.35f, 0.4f)[0] > 150 && Pixel("derivative", 0.4f, 0.45f)[1] < 100);
        Assert.True(Pixel("translucency", 0.1f, 0.1f)[0] > 150);           // the floor is near under the left half
        // No floor lies under the right half, so translucency there is black.
        Near(new[] { 0, 0, 0 }, Pixel("translucency", 0.75f, 0.1f));
    }

    [Fact]
    public void OptionDialogsChangeTheMaps()
    {
        ((Button)Field(m_form, "NormalmapButton")).PerformClick();
        ((Button)Field(m_form, "BakeHighpolyVColOptButton")).PerformClick();
        ((Button)Field(m_form, "GenerateDerivativeNormalMapOptionsButton")).PerformClick();
        Assert.Single(Application.OpenForms.Cast<Form>().Where(f => f.Visible));
        ((Button)Field(m_form, "GenerateWireAndRaysOptButton")).PerformClick();
        ((Button)Field(m_form, "GenerateDirectionsOptButton")).PerformClick();
        ((Button)Field(m_form, "GenerateRadiosityNMOptButton")).PerformClick();
        ((Button)Field(m_form, "GenerateCurvatureMapOptionsButton")).PerformClick();
        ((Button)Field(m_form, "GenerateTranslucencyMapOptionsButton")).PerformClick();
        Application.OpenForms.OfType<xNormal.WireframeAndRayFailsOptionsDlg>().Single().RenderRayFailsChk.Checked = false;
        xNormal.DirectionMapOptionsDlg vdm = Application.OpenForms.OfType<xNormal.DirectionMapOptionsDlg>().Single();
        // The manual range -0.2..0.2 maps a Z of 0.1 to 0.75, which is 191.
        vdm.Normalization.SelectedIndex = (int)xNormal.DirectionMapOptionsDlg.VDMNormalizationType.k_nvtManual;
        vdm.NormalizeMin.Value = -0.2m;
        vdm.NormalizeMax.Value = 0.2m;
        vdm.SwizzleNormalmapX.SelectedIndex = 4;
        xNormal.RadiosityNMOptionsDlg radiosity = Application.OpenForms.OfType<xNormal.RadiosityNMOptionsDlg>().Single();
        radiosity.CoordinateSystem.SelectedIndex = 0;
        radiosity.EncodeAO.Checked = false;
        Application.OpenForms.OfType<xNormal.CurvatureConfigDlg>().Single().ToneMapping.SelectedIndex = 0;
        Application.OpenForms.OfType<xNormal.TranslucencyOptionsDlg>().Single().SearchDistance.Value = 0.04m;
        // ToList copies the forms, since closing them changes OpenForms during the loop.
        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != m_form).ToList())
            dialog.Close();
        Bake();
        Near(new[] { 0, 0, 0 }, Pixel("wireframe", 0.9f, 0.5f));
        Near(new[] { 191, 128, 191 }, Pixel("vdm", 0.4f, 0.4f), 8);       // Z (0.1 at the top) into R; manual -0.2..0.2
        Near(new[] { 147, 147, 147 }, Pixel("radiosity", 0.1f, 0.4f));   // OpenGL: cos 54.7 = 0.577 each, no occlusion
        Near(new[] { 128, 128, 128 }, Pixel("curvature", 0.7f, 0.1f));
        Near(new[] { 0, 0, 0 }, Pixel("translucency", 0.1f, 0.1f));        // the floor lies beyond the search distance
    }
}
