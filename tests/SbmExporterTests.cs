/*
 * Exercises the 3ds Max SBM exporter plug-in, referenced under the maxexp alias, on a two-object
 * scene from MaxHostExample.BuildScene(2). Export drives MainDlg: it shows the window, clicks
 * LPMeshPreset, lets the test change checkboxes and starts the export. It then pumps messages
 * until the worker thread field is cleared. ReadBack loads the written .sbm through the registry's
 * sbm importer. The last test skips the window and calls the plug-in's entry points through the
 * function pointers of its class descriptor and exporter.
 */
extern alias maxexp;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using xNormalC_SDK_106;
using Xunit;
using MainDlg = maxexp::xNormal_3dsmax_sbm_exporter.MainDlg;

/// <summary>The 3ds Max SBM exporter plug-in on the stand-in's two-object scene (a box with a cage and colours, a plane).</summary>
public unsafe class SbmExporterTests : PluginManagerTestBase
{
    /// <summary>
    /// Binding flags for the private instance fields read and set by reflection.
    /// </summary>
    private const System.Reflection.BindingFlags Private = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;

    private readonly string m_file;

    /// <summary>
    /// xUnit makes a new instance per test, so each test gets its own scene.
    /// </summary>
    private readonly maxexp::MaxScene m_scene = maxexp::MaxHostExample.BuildScene(2);

    public SbmExporterTests()
    {
        Module1.LoadPlugIns(m_pm, null, false);
        m_file = Path.Combine(m_dir, "scene.sbm");
    }

    private Geometry ReadBack()
    {
        // First throws if no importer lists "sbm" as its first extension.
        return Module1.GetManaged<xNormal.PluginRegistry>(m_pm).Of<MeshImporter>().First(p => p.Extensions[0] == "sbm").Load(m_file);
    }

    /// <summary>Opens MainDlg as the host's DoExport does with prompts, sets the options, exports and waits for the worker.</summary>
    private Geometry Export(Action<MainDlg> options)
    {
        using (MainDlg dlg = new MainDlg(m_file, null, (maxexp::Interface*)m_scene.Native, false, true))
        {
            dlg.Show();
            ((Button)typeof(MainDlg).GetField("LPMeshPreset", Private).GetValue(dlg)).PerformClick();
            options(dlg);
            dlg.ExportButton_Click(null, null);
            // m_thread goes back to null when the worker ends; DoEvents lets UI-thread work that
            // the worker posts, such as log updates, run meanwhile.
            while (typeof(MainDlg).GetField("m_thread", Private).GetValue(dlg) != null)
            {
                Application.DoEvents();
            }
            Assert.Contains("- 2 meshes exported", dlg.LogText.Text);
            Assert.Contains("- Plane has no cage", dlg.LogText.Text);
            dlg.Close();
        }
        return ReadBack();
    }

    [Fact]
    public void TwoObjectSceneReadsBackWithTheChosenChannels()
    {
        // Vertex colours are added to the preset's channels.
        Geometry geometry = Export(dlg => dlg.ExportVColsChk.Checked = true);
        Assert.Equal(new[] { "Box", "Plane" }, geometry.Meshes.Select(m => m.Name));
        Assert.Equal(new[] { 12, 8 }, geometry.Meshes.Select(m => m.Faces.Count));
        Assert.All(geometry.Meshes.SelectMany(m => m.Faces), f => Assert.True(f.Normal != null && f.UV != null && f.TangentBasis != null));
        PolyMesh box = geometry.Meshes[0], plane = geometry.Meshes[1];
        // Cage, colour and normal counts of the box.
        Assert.Equal(new[] { 8, 8, 12 }, new[] { box.Cage.Count, box.Colors.Count, box.Normals.Count });
        // The plane has neither cage nor colours, which matches the "Plane has no cage" log line.
        Assert.Equal(new[] { 0, 0 }, new[] { plane.Cage.Count, plane.Colors.Count });
        // The plane's node moves it by (2, -2, -1): its positions are in world space.
        Assert.Equal(new Vector(2, -2, -1), plane.Positions[0]);
        // Precision 5 compares to five decimal places.
        Assert.Equal(1.1f, box.Cage[6].x, 5);
    }

    [Fact]
    public void AnOptionTurnedOffLeavesItsChannelOut()
    {
        Geometry geometry = Export(dlg => dlg.ExportNormalsChk.Checked = false);
        // Turning normals off removes tangents too, while UVs and the box's cage remain.
        Assert.All(geometry.Meshes, m => Assert.Equal(new[] { 0, 0 }, new[] { m.Normals.Count, m.Tangents.Count }));
        Assert.All(geometry.Meshes, m => Assert.NotEmpty(m.UVs));
        Assert.NotEmpty(geometry.Meshes[0].Cage);
    }

    [Fact]
    public void StopEndsTheExportBeforeTheFileIsWritten()
    {
        using (MainDlg dlg = new MainDlg(m_file, null, (maxexp::Interface*)m_scene.Native, false, true))
        {
            dlg.Show();
            // As Stop does while the worker runs: its first progress report ends it.
            typeof(MainDlg).GetField("m_bAborted", Private).SetValue(dlg, true);
            // The export starts with the abort flag already set.
            dlg.ExportButton_Click(null, null);
            while (typeof(MainDlg).GetField("m_thread", Private).GetValue(dlg) != null)
            {
                Application.DoEvents();
            }
            // The log must end with the stop line, so nothing is logged after it.
            Assert.EndsWith("- Export stopped" + Environment.NewLine, dlg.LogText.Text);
            dlg.Close();
        }
        // Stopping before writing leaves no file.
        Assert.False(File.Exists(m_file));
    }

    [Fact]
    public void HostExportsThroughThePlugInsEntryPointsWithoutPrompts()
    {
        // The plug-in exports one class.
        Assert.Equal(1, maxexp::Module1.LibNumberClasses());
        maxexp::ClassDesc* desc = maxexp::Module1.LibClassDesc(0);
        Assert.Equal(0xA20u, ((delegate*<maxexp::ClassDesc*, uint>)desc->vfptr->SuperClassID)(desc));
        // The descriptor's Create function makes the exporter.
        maxexp::SceneExport* exporter = (maxexp::SceneExport*)((delegate*<maxexp::ClassDesc*, int, void*>)desc->vfptr->Create)(desc, 0);
        // fixed pins the path string so its characters can be passed as a pointer.
        fixed (char* name = m_file)
        {
            // suppressPrompts: MainDlg exports with its defaults (positions only) and closes itself.
            Assert.Equal(1, ((delegate*<maxexp::SceneExport*, char*, maxexp::ExpInterface*, maxexp::Interface*, int, uint, int>)exporter->vfptr->DoExport)(exporter, name, null, (maxexp::Interface*)m_scene.Native, 1, 0u));
        }
        // The exporter is released through the module's FreeHeap.
        maxexp::Module1.FreeHeap(exporter);
        Assert.Equal(new[] { 12, 8 }, ReadBack().Meshes.Select(m => m.Faces.Count));
        // The default export carries faces but no normals.
        Assert.All(ReadBack().Meshes, m => Assert.Empty(m.Normals));
    }
}
