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

    /// <summary>Waits for the bake Generate started (a minute at most); it must end without an error.</summary>
    protected void WaitForTheBake()
    {
        DateTime end = DateTime.Now.AddSeconds(60);
        while (Field(m_form, "m_thread") != null && DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
        Xunit.Assert.Null(Field(m_form, "m_thread"));
        Xunit.Assert.Null(((xNormal.PreviewNewDlg)Field(m_form, "m_preview")).GetErr());
    }

    /// <summary>RGB of the pixel at (u, v) of the map "out_" + suffix + ".tga" saved in the test folder.</summary>
    protected float[] Pixel(string suffix, float u, float v)
    {
        xNormalC_SDK_106.FloatImage* img = xNormal.ImageIO.LoadImage(m_pm, System.IO.Path.Combine(m_dir, "out_" + suffix + ".tga"));
        float* p = xNormal.NormalMapGenerator.SamplePixel(img, u, v);
        float[] rgb = { p[0], p[1], p[2] };
        xNormalC_SDK_106.FloatImage.Release(img);
        return rgb;
    }

    /// <summary>A private field of o.</summary>
    protected static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
}
