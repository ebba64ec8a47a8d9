namespace xNormal
{
    /// <summary>The kinds of file dialog whose last used filter is remembered.</summary>
    internal enum eLAST_FILTER_USED_TYPE { ImageImport, ImageExport, MeshImport, MeshExport }
}
