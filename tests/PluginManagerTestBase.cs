using System;
using System.IO;

/// <summary>Each test gets a temporary folder holding its options file, and a plug-in manager made as Module1.Main makes it.</summary>
public abstract unsafe class PluginManagerTestBase : IDisposable
{
    protected readonly string m_dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    protected readonly xNormal.PluginManager* m_pm = (xNormal.PluginManager*)Module1.@new(8);

    protected PluginManagerTestBase()
    {
        Directory.CreateDirectory(m_dir);
        xNormal.OptionsStore.FilePath = Path.Combine(m_dir, "options.xml");
        Module1.CreatePluginManager(m_pm);
    }

    public void Dispose()
    {
        Module1.PluginManagerDestroy(m_pm);
        Module1.delete(m_pm);
        Directory.Delete(m_dir, true);
    }
}
