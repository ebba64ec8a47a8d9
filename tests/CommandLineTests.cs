/*
 * Runs the program's Main in process and reads the window it opens. A timer looks for a form with
 * the given caption, collects its string fields by reflection and closes it, so that Main can
 * return its exit code.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public unsafe class CommandLineTests
{
    /// <summary>Runs the program's Main with args, closing the first window titled caption and returning its texts.</summary>
    private static string RunAndClose(string[] args, string caption, out int exitCode)
    {
        string shown = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f.Text == caption)
                {
                    // All string fields, public and non-public, are joined with newlines, so any
                    // of them may hold the checked text.
                    shown = string.Join("\n", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                        .Where(fi => fi.FieldType == typeof(string)).Select(fi => (string)fi.GetValue(f)));
                    timer.Stop();
                    f.Close();
                }
            }
        };
        timer.Start();
        // Main keeps running while its window is open, and the timer ticks inside that message
        // loop.
        exitCode = Module1.Main(args);
        timer.Dispose();
        return shown;
    }

    [Fact]
    public void HelpShowsTitleVersionAndSwitches()
    {
        string text = RunAndClose(new[] { "-h" }, "Info", out int exitCode);
        Assert.Equal(0, exitCode);
        // The version must be four dotted numbers, followed by the build tag.
        Assert.Matches(@"MapBaker v\d+\.\d+\.\d+\.\d+ \[x64 Release\] Copyright", text);
        foreach (string sw in new[] { "-h Shows help", "[XML fileName]", "-aogpu", "-osbm", "-os2ts" })
        {
            Assert.Contains(sw, text);
        }
    }
}
