/*
 * Tests the plug-in manager window, PluginManagerDlg, reading its private controls by reflection
 * through Get. One test checks each category list and the all-plug-ins list against the registry.
 * Another checks that the WMP exporter's Configure window sets the quality stored in the next .wdp
 * save. The last checks that a default graphics driver picked in one manager's window is shown by
 * the window of a second, newly created manager.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using xNormal;
using xNormalC_SDK_106;
using Xunit;

public unsafe class PluginManagerTests : PluginManagerTestBase
{
    public PluginManagerTests()
    {
        Module1.LoadPlugIns(m_pm, null, false);
    }

    private static T Get<T>(object dlg, string name)
    {
        // Looks the field up on the runtime type of dlg, so the helper serves any window class.
        return (T)dlg.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
    }

    [Fact]
    public void EachPluginIsListedUnderItsCategory()
    {
        // The array is indexed by the category's integer value, so its order must follow
        // ePLUGIN_CATEGORY.
        string[] lists = { "ImageImportersList", "ImageExportersList", "MeshImportersList", "MeshExportersList", "RenderersList",
            "TBCalculatorsList", "GraphicDriversList", "VideoMakersList", "TriangulatorsList" };
        var plugins = Module1.GetManaged<PluginRegistry>(m_pm).Plugins;
        using (PluginManagerDlg dlg = new PluginManagerDlg(m_pm))
        {
            foreach (ePLUGIN_CATEGORY category in Enum.GetValues(typeof(ePLUGIN_CATEGORY)))
            {
                // Both sides are sorted, so the list order does not matter, but missing or
                // duplicated names do.
                Assert.Equal(plugins.Where(p => p.Category == category).Select(p => p.Name).OrderBy(n => n),
                    Get<ListBox>(dlg, lists[(int)category]).Items.Cast<object>().Select(i => i.ToString()).OrderBy(n => n));
            }
            Assert.Contains("[Graphics driver] Raytracing graphics driver", Get<ListBox>(dlg, "AllPluginsList").Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal(plugins.Count, Get<ListBox>(dlg, "AllPluginsList").Items.Count);
        }
    }

    [Fact]
    public void ConfigureOfTheWmpExporterSetsTheQualityOfTheNextSave()
    {
        // The Configure click below opens the options window, and this UI-thread timer fills it in
        // and closes it.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // ToArray copies OpenForms first, because closing a form changes that collection.
            foreach (ImageImporterExporter_wmp.OptionsDlg options in Application.OpenForms.OfType<ImageImporterExporter_wmp.OptionsDlg>().ToArray())
            {
                // Stopped at once, so the tick does not act again.
                timer.Stop();
                options.Quality.Value = 40;
                options.Close();
            }
        };
        using (PluginManagerDlg dlg = new PluginManagerDlg(m_pm))
        {
            dlg.Show();
            ListBox list = Get<ListBox>(dlg, "ImageExportersList");
            list.SelectedItem = list.Items.Cast<object>().First(i => i.ToString() == "WMP image exporter");
            timer.Start();
            Get<Button>(dlg, "ConfigureButton").PerformClick();
        }
        timer.Dispose();
        FloatImage* img = FloatImage.Create(2, 2);
        // The 2x2 image is saved through the WMP exporter chosen by the .wdp extension; Decode
        // then reports the quality written into the file.
        ImageIO.SaveImage(m_pm, img, Path.Combine(m_dir, "x.wdp"));
        FloatImage.Release(img);
        ImageImporterExporter_wmp.WmpCodec.Decode(Path.Combine(m_dir, "x.wdp"), out _, out _, out byte quality);
        Assert.Equal(40, quality);
    }

    [Fact]
    public void ADefaultSurvivesANewPluginManager()
    {
        string chosen;
        using (PluginManagerDlg dlg = new PluginManagerDlg(m_pm))
        {
            ComboBox drivers = Get<ComboBox>(dlg, "DefaultGraphicDriver");
            // Picks the last driver in the list.
            drivers.SelectedIndex = drivers.Items.Count - 1;
            chosen = drivers.SelectedItem.ToString();
        }
        PluginManager pm;
        // A second manager, separate from m_pm and on the stack, so it is destroyed in finally but
        // not deleted; both use the options file set by the base class.
        Module1.CreatePluginManager(&pm);
        Module1.LoadPlugIns(&pm, null, false);
        try
        {
            using (PluginManagerDlg dlg = new PluginManagerDlg(&pm))
            {
                Assert.Equal(chosen, Get<ComboBox>(dlg, "DefaultGraphicDriver").SelectedItem.ToString());
            }
        }
        finally
        {
            Module1.PluginManagerDestroy(&pm);
        }
    }
}
