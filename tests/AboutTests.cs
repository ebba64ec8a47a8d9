/*
 * Checks the windows around support and legal text. The constructor loads the plug-ins into m_pm.
 * Link clicks are routed through the replaceable Form1.OpenWithSystem delegate and recorded
 * instead of opened. The legal window's text is matched against each registered plugin. Picking
 * Español in the plugin manager is stored in OptionsStore and taken up by a later window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using xNormal;
using Xunit;

public unsafe class AboutTests : PluginManagerTestBase
{
    public AboutTests()
    {
        // Plugins are loaded first, so the registry that the legal window reads has entries.
        Module1.LoadPlugIns(m_pm, null, false);
    }

    private static object Field(object owner, string name)
    {
        // Reads a private instance field by reflection, since the windows keep their controls in
        // such fields.
        return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    [Fact]
    public void EachLinkHandsItsTargetToTheSystem()
    {
        List<string> opened = new List<string>();
        Action<string> system = Form1.OpenWithSystem;
        // The static opener is swapped for the list's Add so that targets are recorded. The saved
        // opener is put back in finally, even if a click throws.
        Form1.OpenWithSystem = opened.Add;
        try
        {
            using (Form1 form = new Form1(m_pm))
            {
                MethodInfo click = typeof(Form1).GetMethod("OnSupportAndAbout_LinksClick", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (string link in new[] { "SupportAndAbout_WebPageLink", "SupportAndAbout_EMailLink1" })
                {
                    // One shared handler gets each label as sender, and the expected list follows
                    // this loop's order.
                    click.Invoke(form, new object[] { Field(form, link), new LinkLabelLinkClickedEventArgs(null) });
                }
            }
        }
        finally
        {
            Form1.OpenWithSystem = system;
        }
        Assert.Equal(new[] { "http://www.mapbaker.example", "mailto:contact@mapbaker.example" }, opened);
    }

    [Fact]
    public void TheLegalWindowListsEachPlugin()
    {
        using (LegalDlg dlg = new LegalDlg(m_pm))
        {
            string text = ((RichTextBox)Field(dlg, "TxtBox")).Text;
            foreach (xNormalC_SDK_106.Plugin plugin in Module1.GetManaged<PluginRegistry>(m_pm).Plugins)
            {
                // Carriage returns are stripped so that the expected block with plain newlines
                // matches the box's line breaks.
                Assert.Contains(plugin.Name + "\n  Author: " + plugin.Author + "\n  " + plugin.Description, text.Replace("\r", ""));
            }
        }
    }

    [Fact]
    public void WithSpanishChosenAWindowOpensInSpanish()
    {
        using (PluginManagerDlg dlg = new PluginManagerDlg(m_pm))
        {
            ComboBox language = (ComboBox)Field(dlg, "Language");
            language.SelectedItem = language.Items.Cast<object>().First(i => i.ToString() == "Español");
        }
        // Selecting the item saves the language code before the dialog is disposed.
        Assert.Equal("es", OptionsStore.Get("Language"));
        using (LegalDlg dlg = new LegalDlg(m_pm))
        {
            Assert.Equal("Información legal", dlg.Text);
            Assert.Equal("Close", ((Button)Field(dlg, "CloseButton")).Text); // no key in the table
        }
    }
}
