/*
 * Keeps the program's built-in plug-ins in one list and finds them by type, file extension, stored
 * choice or GUID. Register gives each plug-in a native holder, its Native pointer, so native code
 * can reach it, then appends it to the list. Of filters that list in order, so ForFile and Default
 * both depend on registration order. Release frees every holder and empties the list, after which
 * look-ups find nothing.
 */
namespace xNormal
{
    using xNormalC_SDK_106;

    /// <summary>
    /// The managed object behind the native PluginManager: every plug-in built into the program,
    /// registered by LoadPlugIns.
    /// </summary>
    internal unsafe class PluginRegistry
    {
        internal readonly System.Collections.Generic.List<Plugin> Plugins = new System.Collections.Generic.List<Plugin>();

        internal void LoadPlugIns(ProgressCallback progress, bool verbose)
        {
            // This order is the order Of yields. The first plug-in registered for an extension or
            // a type wins in ForFile and in Default's fallback.
            Register(new xNormalPlugins.ImageImporter_TGA());
            Register(new xNormalPlugins.ImageExporter_TGA());
            Register(new ImageImporter_TIFF());
            Register(new ImageImporter_WMP());
            Register(new ImageExporter_WMP());
            Register(new xNormalPlugins.MeshImporter_OBJ());
            Register(new MeshImporterExporter_sbm.MeshImporter_SBM());
            Register(new MeshImporterExporter_sbm.MeshExporter_SBMPlugin());
            Register(new xNormalPlugins.CMIKK_TangentBasisCalculatorPlugin());
            Register(new xNormalPlugins.Triangulator_DefaultPlugin(null));
            Register(new xNormalPlugins.Renderer_Default());
            Register(new GraphicDrv_DX9());
            Register(new xNormalPlugins.GraphicDrv_OGL13_GLSL());
            Register(new RaytracingDrv());
        }

        internal void Register(Plugin plugin)
        {
            // The holder is a native block of sizeof(IPlugin) bytes tied to the managed plug-in,
            // and Release frees it.
            plugin.Native = (IPlugin*)Module1.NewManagedHolder(plugin, (ulong)sizeof(IPlugin));
            Plugins.Add(plugin);
        }

        internal System.Collections.Generic.IEnumerable<T> Of<T>() where T : Plugin
        {
            foreach (Plugin plugin in Plugins)
            {
                if (plugin is T t)
                {
                    yield return t;
                }
            }
        }

        /// <summary>The first plug-in of type T that handles the file's extension; null when none does.</summary>
        internal T ForFile<T>(string path) where T : Plugin
        {
            // "C:\m\Head.OBJ" gives "obj" and a path without an extension gives "". Entries in
            // Extensions therefore match only when written in lower case without a dot.
            string extension = System.IO.Path.GetExtension(path).TrimStart('.').ToLowerInvariant();
            foreach (T plugin in Of<T>())
            {
                if (System.Array.IndexOf(plugin.Extensions, extension) >= 0)
                {
                    return plugin;
                }
            }
            return null;
        }

        /// <summary>The default plug-in of type T chosen in the plug-in manager window (stored under its list's name), else the first.</summary>
        internal T Default<T>(string list) where T : Plugin
        {
            // The stored text is compared with GUID.ToString(), the hyphenated form without
            // braces. When nothing matches, First throws InvalidOperationException if no plug-in
            // of type T is registered.
            string stored = OptionsStore.Get("PluginManagerDlg." + list);
            foreach (T plugin in Of<T>())
            {
                if (plugin.GUID.ToString() == stored)
                {
                    return plugin;
                }
            }
            return System.Linq.Enumerable.First(Of<T>());
        }

        internal Plugin Find(System.Guid guid)
        {
            // Returns null when no plug-in has that GUID.
            return Plugins.Find(p => p.GUID == guid);
        }

        internal void Release()
        {
            foreach (Plugin plugin in Plugins)
            {
                Module1.FreeManagedHolder(plugin.Native);
                // Native is set to null so no plug-in keeps a pointer to a freed holder.
                plugin.Native = null;
            }
            Plugins.Clear();
        }
    }
}
