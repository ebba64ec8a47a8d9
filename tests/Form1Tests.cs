/*
 * Drives the main window through private fields found by reflection. One test clicks each side
 * button in turn and checks that only the matching panel is visible. The other runs the program's
 * entry point and ends it from a timer tick by clicking the close button.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public unsafe class Form1Tests
{
    [Fact]
    public void EachSideButtonShowsItsPanel()
    {
        string[] names = { "HighpolyModel", "LowpolyModel", "Normalmap", "FineDetail", "Tools", "Viewer3D", "Settings", "SupportAndAbout" };
        xNormal.PluginManager pm;
        // The manager is a stack local passed by address, which needs the unsafe context; the
        // finally block destroys it even when an assertion fails.
        Module1.CreatePluginManager(&pm);
        Module1.LoadPlugIns(&pm, null, false);
        try
        {
            using (xNormal.Form1 form = new xNormal.Form1(&pm))
            {
                form.Show();
                foreach (string shown in names)
                {
                    ((Button)Field(form, shown + "Button")).PerformClick();
                    foreach (string name in names)
                    {
                        // Every click is checked against all eight panels. For example, after
                        // ToolsButton only ToolsPanel may be visible and the other seven must be
                        // hidden.
                        Assert.Equal(name == shown, ((Panel)Field(form, name + "Panel")).Visible);
                    }
                }
            }
        }
        finally
        {
            Module1.PluginManagerDestroy(&pm);
        }
    }

    [Fact]
    public void CloseButtonEndsTheProgram()
    {
        int clicks = 0;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is xNormal.Form1).ToArray())
            {
                // Ticks fire while Main runs its message loop. The first tick clicks the button. A
                // later tick only comes if the window survived, and it closes the window so Main
                // still returns, but then clicks is above one and the final assertion fails.
                if (clicks++ > 0)
                    f.Close(); // the click left the window open
                else
                    ((Button)Field((xNormal.Form1)f, "CloseButton")).PerformClick();
            }
        };
        timer.Start();
        Assert.Equal(0, Module1.Main(new string[0]));
        timer.Dispose();
        Assert.Equal(1, clicks);
    }

    private static object Field(xNormal.Form1 form, string name)
    {
        return typeof(xNormal.Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }
}
