namespace xNormalC_SDK_106
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)] [Microsoft.VisualC.DebugInfoInPDB] [System.Runtime.CompilerServices.NativeCppClass] [Microsoft.VisualC.MiscellaneousBits(64)] internal struct IMeshExporter { private long btt; }

    /// <summary>Managed side of a mesh exporter plug-in: writes a geometry as one file of its Extensions.</summary>
    internal abstract class MeshExporter : Plugin
    {
        internal override ePLUGIN_CATEGORY Category => ePLUGIN_CATEGORY.MeshExporter;

        internal abstract void Save(Geometry geometry, string path);
    }
}
