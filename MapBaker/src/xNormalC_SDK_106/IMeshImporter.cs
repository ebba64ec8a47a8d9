namespace xNormalC_SDK_106
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)] [System.Runtime.CompilerServices.NativeCppClass] [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] internal struct IMeshImporter { private long bts; }

    /// <summary>Managed side of a mesh importer plug-in: reads one file of its Extensions.</summary>
    internal abstract class MeshImporter : Plugin
    {
        internal override ePLUGIN_CATEGORY Category => ePLUGIN_CATEGORY.MeshImporter;

        /// <summary>The meshes of the file; throws when the file cannot be read.</summary>
        internal abstract Geometry Load(string path);
    }
}
