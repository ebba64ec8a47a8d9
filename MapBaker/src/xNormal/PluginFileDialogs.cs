namespace xNormal
{
    using xNormalC_SDK_106;

    /// <summary>
    /// Open and save dialogs built from the registered importers or exporters of one category: one
    /// filter per plug-in, starting on the filter last used for that kind of dialog.
    /// </summary>
    internal static unsafe class PluginFileDialogs
    {
        /// <summary>The chosen files, or null when the user cancels.</summary>
        internal static string[] BrowseOpen(PluginManager* pm, ePLUGIN_CATEGORY category, eLAST_FILTER_USED_TYPE kind, bool multiSelect, System.Windows.Forms.IWin32Window owner)
        {
            using (System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog())
            {
                dlg.Multiselect = multiSelect;
                return Show(pm, category, kind, dlg, owner) ? dlg.FileNames : null;
            }
        }

        /// <summary>The chosen file, or null when the user cancels.</summary>
        internal static string BrowseSave(PluginManager* pm, ePLUGIN_CATEGORY category, eLAST_FILTER_USED_TYPE kind, System.Windows.Forms.IWin32Window owner)
        {
            using (System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog())
            {
                return Show(pm, category, kind, dlg, owner) ? dlg.FileName : null;
            }
        }

        private static bool Show(PluginManager* pm, ePLUGIN_CATEGORY category, eLAST_FILTER_USED_TYPE kind, System.Windows.Forms.FileDialog dlg, System.Windows.Forms.IWin32Window owner)
        {
            System.Collections.Generic.List<Plugin> plugins = Module1.GetManaged<PluginRegistry>(pm).Plugins.FindAll(p => p.Category == category);
            sGUID last;
            System.Guid lastGuid = *(System.Guid*)Module1.GetGUIDOfFilter(&last, kind);
            string[] filters = new string[plugins.Count];
            for (int i = 0; i < plugins.Count; i++)
            {
                string patterns = "*." + string.Join(";*.", plugins[i].Extensions);
                filters[i] = plugins[i].Description + " (" + patterns + ")|" + patterns;
                if (plugins[i].GUID == lastGuid)
                {
                    dlg.FilterIndex = i + 1;
                }
            }
            dlg.Filter = string.Join("|", filters);
            if (dlg.ShowDialog(owner) != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }
            System.Guid used = plugins[dlg.FilterIndex - 1].GUID;
            Module1.SetGUIDOfLastFilterUsed(kind, (sGUID*)&used);
            return true;
        }
    }
}
