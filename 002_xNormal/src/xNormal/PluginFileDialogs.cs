namespace xNormal
{
    using xNormalC_SDK_106;

    /// <summary>
    /// Open and save dialogs built from the registered importers or exporters of one category.
    /// </summary>
    internal static unsafe class PluginFileDialogs
    {
        /// <summary>The chosen files, or null when the user cancels.</summary>
        internal static string[] BrowseOpen(PluginManager* pm, ePLUGIN_CATEGORY category, eLAST_FILTER_USED_TYPE kind, bool multiSelect, System.Windows.Forms.IWin32Window owner)
        {
            return null;
        }

        /// <summary>The chosen file, or null when the user cancels.</summary>
        internal static string BrowseSave(PluginManager* pm, ePLUGIN_CATEGORY category, eLAST_FILTER_USED_TYPE kind, System.Windows.Forms.IWin32Window owner)
        {
            return null;
        }
    }
}
