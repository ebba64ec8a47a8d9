/*
 * Checks the ray distance calculator two ways. Calculate builds settings for a 64 x 64 bake and
 * wraps them, plus an optional progress callback, in managed holders. It runs the native construct
 * and init pair, then frees the holders. RunInMainWindow loads the meshes into a shown main
 * window, arms a timer for the dialog, invokes the calculator's click handler and returns the
 * window's settings. Planes and Cube write the test meshes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public unsafe class DistanceCalculatorTests : PluginManagerTestBase
{
    /// <summary>
    /// Four UVs are shared by every mesh below, so face corners refer to vt 1-4.
    /// </summary>
    private const string Uvs = "vt 0 0\nvt 1 0\nvt 1 1\nvt 0 1\n";

    public DistanceCalculatorTests()
    {
        Module1.LoadPlugIns(m_pm, null, false);
    }

    private string Write(string name, string obj)
    {
        string path = Path.Combine(m_dir, name);
        File.WriteAllText(path, obj);
        return path;
    }

    /// <summary>A unit square at height z facing +z, as many times as heights are given.</summary>
    private string Planes(string name, params float[] heights)
    {
        string obj = Uvs;
        for (int i = 0; i < heights.Length; i++)
            obj += string.Format("v 0 0 {0}\nv 1 0 {0}\nv 1 1 {0}\nv 0 1 {0}\nf {1}/1 {2}/2 {3}/3 {4}/4\n", heights[i].ToString(System.Globalization.CultureInfo.InvariantCulture), i * 4 + 1, i * 4 + 2, i * 4 + 3, i * 4 + 4);
        return Write(name, obj);
    }

    /// <summary>A cube of half side a around the origin, faces outwards.</summary>
    private string Cube(string name, float a)
    {
        string obj = Uvs;
        foreach (float[] v in new[] { new[] { -a, -a, -a }, new[] { a, -a, -a }, new[] { a, a, -a }, new[] { -a, a, -a }, new[] { -a, -a, a }, new[] { a, -a, a }, new[] { a, a, a }, new[] { -a, a, a } })
            obj += "v " + string.Join(" ", v.Select(c => c.ToString(System.Globalization.CultureInfo.InvariantCulture))) + "\n";
        // Corners are listed counter-clockwise as seen from outside; for example, 1 4 3 2 is the
        // bottom at z = -a, facing -z. Corner i gets vt i + 1.
        foreach (string f in new[] { "1 4 3 2", "5 6 7 8", "1 2 6 5", "3 4 8 7", "4 1 5 8", "2 3 7 6" })
            obj += "f " + string.Join(" ", f.Split(' ').Select((p, i) => p + "/" + (i + 1))) + "\n";
        return Write(name, obj);
    }

    /// <summary>Front and back distances of the calculator run through its natives.</summary>
    private std.FrontBackDistances Calculate(string low, string high, xNormalC_SDK_106.ProgressCallback callback = null)
    {
        xNormal.SettingsData s = new xNormal.SettingsData { NormalmapWidth = 64, NormalmapHeight = 64 };
        s.LowpolyFiles.Add(new xNormal.sLOWPOLY_FILE(low, 1f));
        s.HighpolyFiles.Add(new xNormal.sHIGHPOLY_FILE(high, 1f));
        // The managed settings reach native code through a holder of the native struct's size. The
        // holder must outlive the calls and is freed only afterwards.
        xNormal.Settings* settings = (xNormal.Settings*)Module1.NewManagedHolder(s, (ulong)sizeof(xNormal.Settings));
        xNormalC_SDK_106.IProgressCallback* progress = callback == null ? null : (xNormalC_SDK_106.IProgressCallback*)Module1.NewManagedHolder(callback, (ulong)sizeof(xNormalC_SDK_106.IProgressCallback));
        DistanceCalculator calculator;
        std.FrontBackDistances result;
        // Construct fills calculator in place and returns it for Init, which writes the distances
        // into result.
        Module1.DistanceCalculatorInit(Module1.DistanceCalculatorConstruct(&calculator, settings, m_pm, progress), &result);
        Module1.FreeManagedHolder(progress);
        Module1.FreeManagedHolder(settings);
        return result;
    }

    private static void OnDialog(Action<xNormal.DistanceCalculatorDlg> action)
    {
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            xNormal.DistanceCalculatorDlg dlg = Application.OpenForms.OfType<xNormal.DistanceCalculatorDlg>().FirstOrDefault();
            // A disabled Stop button is taken to mean the run has ended, and only then does the
            // action run.
            if (dlg != null && !dlg.StopButton.Enabled)
            {
                timer.Dispose();
                action(dlg);
            }
        };
        timer.Start();
    }

    private xNormal.SettingsData RunInMainWindow(string low, string high, Action<xNormal.DistanceCalculatorDlg> action)
    {
        using (xNormal.Form1 form = new xNormal.Form1(m_pm))
        {
            form.Show();
            xNormal.SettingsData s = new xNormal.SettingsData();
            s.LowpolyFiles.Add(new xNormal.sLOWPOLY_FILE(low, 1f));
            s.HighpolyFiles.Add(new xNormal.sHIGHPOLY_FILE(high, 1f));
            form.SetSettings(s);
            OnDialog(action);
            // The timer is armed before this call, since the handler does not return while the
            // dialog is open.
            typeof(xNormal.Form1).GetMethod("OnRayDistanceCalculatorClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            return form.GetSettings();
        }
    }

    [Fact]
    public void PlaneUnderPlaneGivesTheGapInFrontAndWritesItIntoTheLowpolyList()
    {
        // A plane 0.3 above the lowpoly gives a front distance of 0.3 and no back distance, and
        // Write copies both into the row.
        xNormal.sLOWPOLY_FILE row = RunInMainWindow(Planes("low.obj", 0f), Planes("high.obj", 0.3f), dlg => dlg.WriteButton.PerformClick()).LowpolyFiles.Single();
        Assert.Equal(0.3f, row.LowPoly_Maximum_Uniform_Ray_Front_Distance, 3);
        Assert.Equal(0f, row.LowPoly_Maximum_Uniform_Ray_Back_Distance, 3);
    }

    [Fact]
    public void AMissingMeshShowsTheErrorAndWritesNothing()
    {
        bool canWrite = true;
        xNormal.sLOWPOLY_FILE row = RunInMainWindow(Planes("low.obj", 0f), Path.Combine(m_dir, "missing.obj"), dlg => { canWrite = dlg.WriteButton.Enabled; dlg.Close(); }).LowpolyFiles.Single();
        Assert.False(canWrite);
        // The row keeps its starting front distance of 0.5.
        Assert.Equal(0.5f, row.LowPoly_Maximum_Uniform_Ray_Front_Distance);
    }

    [Fact]
    public void TheFarthestLayerIsReachedOnBothSides()
    {
        // Layers sit at 0.1 and 0.3 in front and at -0.2 and -0.05 behind, and each side takes its
        // farthest layer: 0.3 and 0.2.
        std.FrontBackDistances d = Calculate(Planes("low.obj", 0f), Planes("high.obj", 0.1f, 0.3f, -0.2f, -0.05f));
        Assert.Equal(0.3f, d.m_front, 3);
        Assert.Equal(0.2f, d.m_back, 3);
    }

    [Fact]
    public void TheFarSideOfAClosedMeshIsNotTaken()
    {
        // The faces are 0.1 apart. A back distance of 0 shows that the larger cube's far side, 1.1
        // behind each face, is not taken.
        std.FrontBackDistances d = Calculate(Cube("low.obj", 0.5f), Cube("high.obj", 0.6f));
        Assert.InRange(d.m_front, 0.1f, 0.3f);
        Assert.Equal(0f, d.m_back);
    }

    [Fact]
    public void AStoppedRunCastsNoMoreRays()
    {
        xNormalC_SDK_106.ProgressCallback stopped = new xNormalC_SDK_106.ProgressCallback();
        // The callback is stopped before the run starts, so no ray is cast and the front distance
        // stays 0.
        stopped.Stop();
        Assert.Equal(0f, Calculate(Planes("low.obj", 0f), Planes("high.obj", 0.3f), stopped).m_front);
    }
}
