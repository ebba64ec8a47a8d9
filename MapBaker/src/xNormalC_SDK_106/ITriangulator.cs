namespace xNormalC_SDK_106
{
    [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)] internal struct ITriangulator { private long btr; }

    /// <summary>Managed side of a triangulator plug-in: turns the polygons of a mesh into triangles.</summary>
    internal abstract class Triangulator : Plugin
    {
        internal override ePLUGIN_CATEGORY Category => ePLUGIN_CATEGORY.Triangulator;

        internal abstract void Triangulate(PolyMesh mesh);
    }
}
