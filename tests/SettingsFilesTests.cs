/*
 * Tests saving, loading and restoring the main window's settings, and batch runs of Module1.Main
 * on settings files. Xml turns a SettingsData into the text of a saved file so two settings can be
 * compared as strings. Click opens the settings panel and then presses one of its buttons. Run
 * captures everything Main writes to the console, together with its exit code.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public unsafe class SettingsFilesTests : MainWindowTestBase
{
    /// <summary>The settings as a settings file's text.</summary>
    private string Xml(xNormal.SettingsData s)
    {
        // Every call overwrites the same compare.xml, which is why the round-trip test copies it
        // away first.
        string file = Path.Combine(m_dir, "compare.xml");
        xNormal.Settings.Save(s, file);
        return File.ReadAllText(file);
    }

    /// <summary>Clicks the button of the settings panel.</summary>
    private void Click(string button)
    {
        ((Button)Field(m_form, "SettingsButton")).PerformClick();
        ((Button)Field(m_form, button)).PerformClick();
    }

    /// <summary>Runs the program's Main with args; returns the exit code, and the console's output and errors.</summary>
    private static int Run(string[] args, out string output)
    {
        // The previous writers are restored in finally, so later tests are not left writing to
        // this StringWriter even if Main throws.
        TextWriter outWas = Console.Out, errWas = Console.Error;
        StringWriter text = new StringWriter();
        Console.SetOut(text);
        // Output and errors share one writer, so their lines stay in the order written.
        Console.SetError(text);
        try
        {
            return Module1.Main(args);
        }
        finally
        {
            Console.SetOut(outWas);
            Console.SetError(errWas);
            // Read after the console is restored, and set even when Main throws.
            output = text.ToString();
        }
    }

    [Fact]
    public void SavedSettingsLoadBackUnchanged()
    {
        xNormal.SettingsData s = m_form.GetSettings();
        s.HighpolyFiles.Add(new xNormal.sHIGHPOLY_FILE(Path.Combine(m_dir, "high.obj"), 2.5f) { Highpoly_SmoothNormals = 2 });
        s.LowpolyFiles.Add(new xNormal.sLOWPOLY_FILE(Path.Combine(m_dir, "low.obj"), 1f) { LowPoly_Maximum_Uniform_Ray_Front_Distance = 0.25f, LowPoly_NMSwizzleY = "Y-" });
        s.NormalmapFile = Path.Combine(m_dir, "out.tga");
        s.NormalmapWidth = 256;
        s.AA = 2;
        s.GenerateHeightMapChk = true;
        s.HeightConfigDlg_NormalizeMax = 0.4f;
        m_form.SetSettings(s);
        // The settings as saved after SetSettings.
        string saved = Xml(m_form.GetSettings());
        // Copied now because the Xml call below overwrites compare.xml.
        File.Copy(Path.Combine(m_dir, "compare.xml"), Path.Combine(m_dir, "saved.xml"));
        // Restoring the defaults first means every changed value must come back from the file.
        Click("RestoreSettingsButton");
        // LoadSettingsFile is private; an exception from it reaches the test wrapped in a
        // TargetInvocationException.
        typeof(xNormal.Form1).GetMethod("LoadSettingsFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_form, new object[] { Path.Combine(m_dir, "saved.xml") });
        Assert.Equal(saved, Xml(m_form.GetSettings()));
        // The swizzle setting is written as its text, Y-.
        Assert.Contains("<LowPoly_NMSwizzleY>Y-</LowPoly_NMSwizzleY>", saved);
    }

    [Fact]
    public void RestoreGivesTheDefaults()
    {
        xNormal.SettingsData s = m_form.GetSettings();
        s.LowpolyFiles.Add(new xNormal.sLOWPOLY_FILE("low.obj", 1f));
        s.EdgePadding = 3;
        s.GenerateNormalMapChk = false;
        s.HeightConfigDlg_Normalization = 2;
        m_form.SetSettings(s);
        Click("RestoreSettingsButton");
        // After restore, the settings must equal a new SettingsData whose NormalmapRenderer is the
        // default bake renderer.
        Assert.Equal(Xml(new xNormal.SettingsData { NormalmapRenderer = "Default bake renderer" }), Xml(m_form.GetSettings()));
    }

    [Fact]
    public void BatchRunOfTheSmileyExampleWritesItsMaps()
    {
        // The shipped example, copied: its files are named relative to the settings file.
        string dir = Path.Combine(m_dir, "smiley");
        Directory.CreateDirectory(dir);
        // The example folder is found next to the assembly of Form1.
        foreach (string file in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(xNormal.Form1).Assembly.Location), "examples", "smiley")))
            File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
        // Exit code 0 means every map was made.
        Assert.Equal(0, Run(new[] { Path.Combine(dir, "smiley.xml") }, out string output));
        Assert.Contains("100% Saving " + Path.Combine(dir, "smiley_heights.tga"), output);
        Assert.True(File.Exists(Path.Combine(dir, "smiley_normals.tga")) && File.Exists(Path.Combine(dir, "smiley_heights.tga")));
    }

    [Fact]
    public void MalformedOrMissingFilesAreNamedAndFailTheRun()
    {
        string bad = Path.Combine(m_dir, "bad.xml"), unknown = Path.Combine(m_dir, "unknown.xml"), missing = Path.Combine(m_dir, "missing.xml");
        // EdgePadding is never closed, so this file is not well-formed XML.
        File.WriteAllText(bad, "<Settings><EdgePadding>4</Settings>");
        File.WriteAllText(unknown, "<Settings>\n<EdgePaddding>4</EdgePaddding></Settings>");
        // A file whose mesh is missing fails while loading the meshes; given twice, each run prints its own progress.
        string noMesh = Path.Combine(m_dir, "nomesh.xml");
        File.WriteAllText(noMesh, "<Settings><HighpolyFiles><HighPoly_File>none.obj</HighPoly_File></HighpolyFiles></Settings>");
        // One failing file makes the exit code 1, yet every file is still run in turn.
        Assert.Equal(1, Run(new[] { bad, unknown, missing, noMesh, noMesh }, out string output));
        Assert.Contains(bad + ": ", output);
        Assert.Contains(unknown + ": Unknown setting EdgePaddding on line 2.", output);
        Assert.Contains(missing + ": ", output);
        // Lines are trimmed so a trailing carriage return does not hide a match; two lines prove
        // both nomesh runs got as far as loading meshes.
        Assert.Equal(2, output.Split('\n').Count(l => l.Trim() == "0% Loading the meshes"));
    }
}
