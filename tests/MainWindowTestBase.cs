using System;
using System.Reflection;
using System.Windows.Forms;

/// <summary>Tests that drive the main window: the plug-ins loaded and a shown Form1, closed with its preview.</summary>
public abstract unsafe class MainWindowTestBase : PluginManagerTestBase, IDisposable
{
    private protected readonly xNormal.Form1 m_form;

    protected MainWindowTestBase()
    {
        Module1.LoadPlugIns(m_pm, null, false);
        m_form = new xNormal.Form1(m_pm);
        m_form.Show();
    }

    void IDisposable.Dispose()
    {
        ((Form)Field(m_form, "m_preview"))?.Close();
        m_form.Dispose();
        base.Dispose();
    }

    /// <summary>A private field of o.</summary>
    protected static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
}
