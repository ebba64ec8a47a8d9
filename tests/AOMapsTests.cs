/*
 * Checks the occlusion-type maps end to end through the main window. Bake writes a textured
 * lowpoly quad and the box scene as OBJ files into m_dir, turns the seven maps on, clicks Generate
 * and waits for the bake. The tests then sample single texels at three spots through Pixel and
 * compare them against each other. The second test edits two option dialogs before baking, so the
 * bake must read whatever those dialogs hold.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>The occlusion-type maps, baked from a flat lowpoly quad onto a box (0.35..0.65, 0.3 high) standing on a plane.</summary>
public unsafe class AOMapsTests : MainWindowTestBase
{
    /// <summary>
    /// A unit quad at z = 0 (vertices 1-4) and eight box corners (5-12), bottom ring then top ring
    /// at z 0.3; the five box faces are the top and four sides, so the box has no bottom and stands
    /// open on the plane.
    /// </summary>
    private const string Scene = "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nf 1 2 3 4\n"
        + "v .35 .35 0\nv .65 .35 0\nv .65 .65 0\nv .35 .65 0\nv .35 .35 .3\nv .65 .35 .3\nv .65 .65 .3\nv .35 .65 .3\n"
        + "f 9 10 11 12\nf 5 6 10 9\nf 6 7 11 10\nf 7 8 12 11\nf 8 5 9 12\n";

    /// <summary>Bakes the seven maps at 32 x 32 through Generate, the dialogs as they are.</summary>
    private void Bake()
    {
        // The lowpoly's UVs equal its x and y, so a texel's UV names a point on the plane
        // directly.
        File.WriteAllText(Path.Combine(m_dir, "low.obj"), "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nvt 0 0\nvt 1 0\nvt 1 1\nvt 0 1\nf 1/1 2/2 3/3 4/4\n");
        File.WriteAllText(Path.Combine(m_dir, "high.obj"), Scene);
        xNormal.SettingsData s = m_form.GetSettings();
        s.LowpolyFiles.Add(new xNormal.sLOWPOLY_FILE(Path.Combine(m_dir, "low.obj"), 1f));
        s.HighpolyFiles.Add(new xNormal.sHIGHPOLY_FILE(Path.Combine(m_dir, "high.obj"), 1f) { Highpoly_SmoothNormals = 1 });
        // The maps are written beside this path, each with its own suffix, which the tests pass to
        // Pixel.
        s.NormalmapFile = Path.Combine(m_dir, "out.tga");
        s.NormalmapWidth = s.NormalmapHeight = 32;
        // The normal map is off, so only the seven occlusion-type maps are baked.
        s.GenerateNormalMapChk = false;
        s.GenerateOcclusionChk = s.GenerateBentChk = s.GeneratePRTpnChk = s.GenerateConvexityChk = s.GenerateThicknessChk = s.GenerateProximityChk = s.GenerateCavityChk = true;
        m_form.SetSettings(s);
        ((Button)Field(m_form, "GenerateButton")).PerformClick();
        // Pixel may only be read after this returns, once every map file is on disk.
        WaitForTheBake();
    }

    /// <summary>RGB of a saved map beside the box, far from it, or on its top.</summary>
    private float[] Beside(string map) => Pixel(map, 0.3f, 0.5f);

    /// <summary>
    /// Beside's u = 0.3 lies 0.05 outside the wall at x = 0.35, and Far's (0.05, 0.05) lies 0.3
    /// from the nearest wall.
    /// </summary>
    private float[] Far(string map) => Pixel(map, 0.05f, 0.05f);

    private float[] Top(string map) => Pixel(map, 0.5f, 0.5f);

    [Fact]
    public void EachMapShowsTheBoxOnThePlane()
    {
        Bake();
        Assert.True(Beside("occlusion")[0] < Far("occlusion")[0] - 0.1f && Top("occlusion")[0] > Beside("occlusion")[0]);
        // A bent normal with no lean reads 0.5, so the far texel stays within 0.05 of it, while
        // beside the wall the normal leans away toward -x and red drops below 0.45.
        Assert.True(Beside("bentNormals")[0] < 0.45f && Math.Abs(Far("bentNormals")[0] - 0.5f) < 0.05f);
        Assert.True(Beside("prtpn")[0] < Far("prtpn")[0] && Beside("prtpn")[1] < 0.45f);
        // Convexity's flat value is mid grey, so the far texel sits near 0.5 and the top edge
        // region of the box must read over 0.1 higher.
        Assert.True(Top("convexity")[0] > Far("convexity")[0] + 0.1f && Math.Abs(Far("convexity")[0] - 0.5f) < 0.05f);
        Assert.True(Top("thickness")[0] > 0.5f && Far("thickness")[0] < 0.05f);
        Assert.True(Beside("proximity")[0] < Far("proximity")[0] - 0.1f);
        Assert.True(Beside("cavity")[0] < Far("cavity")[0] - 0.1f);
    }

    [Fact]
    public void OptionButtonsOpenTheirDialogsWhoseValuesChangeTheMaps()
    {
        // Buttons and dialog types are paired by index, and each click must leave exactly one open
        // form of the matching type.
        string[] buttons = { "GenerateOccOptButton", "GenerateBentOptButton", "GeneratePRTpnOptButton", "GenerateProximityOptButton", "GenerateCavityOptButton" };
        Type[] dialogs = { typeof(xNormal.AOConfigDlg), typeof(xNormal.BentConfigDlg), typeof(xNormal.PRTConfigDlg), typeof(xNormal.ProximityConfigDlg), typeof(xNormal.CavityOptionsDlg) };
        ((Button)Field(m_form, "NormalmapButton")).PerformClick();
        for (int i = 0; i < buttons.Length; i++)
        {
            ((Button)Field(m_form, buttons[i])).PerformClick();
            Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType() == dialogs[i]);
        }
        // The convexity options button opens no window, so the open-form count is taken before its
        // click and compared after it.
        int open = Application.OpenForms.Count;
        ((Button)Field(m_form, "GenerateConvexityOptButton")).PerformClick();
        Assert.Equal(open, Application.OpenForms.Count);

        // The occlusion colour is set to red and the dialog is closed before the bake, so the bake
        // must still take the colour from the closed dialog.
        xNormal.AOConfigDlg ao = Application.OpenForms.OfType<xNormal.AOConfigDlg>().Single();
        ao.OccCol.BackColor = System.Drawing.Color.Red;
        ao.Close();
        // Choosing SwizzleX index 1 moves the beside texel's red from below 0.45 to above 0.55, as
        // checked below.
        Application.OpenForms.OfType<xNormal.BentConfigDlg>().Single().SwizzleX.SelectedIndex = 1;
        Bake();
        float[] occluded = Beside("occlusion");
        // Near the wall the texel takes the red occluded colour, so red rises almost to 1 while
        // green stays under 0.9.
        Assert.True(occluded[0] > 0.99f && occluded[1] < 0.9f);
        Assert.True(Beside("bentNormals")[0] > 0.55f);
    }

    [Fact]
    public void OptionDialogsHideOnAUserCloseAndLetTheMainWindowClose()
    {
        ((Button)Field(m_form, "NormalmapButton")).PerformClick();
        // Nine buttons follow the Generate{name}OptButton pattern; with the curvature and
        // translucency buttons below, they give the eleven owned forms counted next.
        foreach (string map in new[] { "Heights", "Occ", "Bent", "PRTpn", "Proximity", "Cavity", "WireAndRays", "Directions", "RadiosityNM" })
            ((Button)Field(m_form, "Generate" + map + "OptButton")).PerformClick();
        ((Button)Field(m_form, "GenerateCurvatureMapOptionsButton")).PerformClick();
        ((Button)Field(m_form, "GenerateTranslucencyMapOptionsButton")).PerformClick();
        Assert.Equal(11, m_form.OwnedForms.Length);
        // OnFormClosing is protected, so it is invoked by reflection with hand-made event args,
        // and the dialog sets their Cancel flag.
        MethodInfo closing = typeof(Form).GetMethod("OnFormClosing", BindingFlags.Instance | BindingFlags.NonPublic);
        foreach (Form dialog in m_form.OwnedForms)
        {
            FormClosingEventArgs user = new FormClosingEventArgs(CloseReason.UserClosing, false), owner = new FormClosingEventArgs(CloseReason.FormOwnerClosing, false);
            closing.Invoke(dialog, new object[] { user });
            closing.Invoke(dialog, new object[] { owner });
            // A user close must be cancelled while an owner close goes through, so the main window
            // can still close; the dialog's Name labels a failure.
            Assert.True(user.Cancel && !owner.Cancel, dialog.Name);
        }
    }
}
