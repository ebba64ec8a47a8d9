namespace xNormalC_SDK_106
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] internal struct IGeometry { /* GCHandle of the Geometry. */ internal nint m_handle; }

    /// <summary>
    /// Managed side of IGeometry (and of the host's HostGeometry): the meshes of one file.
    /// </summary>
    internal sealed class Geometry
    {
        internal readonly System.Collections.Generic.List<PolyMesh> Meshes = new System.Collections.Generic.List<PolyMesh>();
    }
}
