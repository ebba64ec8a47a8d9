namespace xNormalC_SDK_106
{
    [Microsoft.VisualC.DebugInfoInPDB] [System.Runtime.CompilerServices.NativeCppClass] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)] internal struct IGraphicsDrv { private long btw; }

    /// <summary>
    /// Managed side of a graphics-driver plug-in: the renderer of the 3D viewer. Its viewer calls come
    /// with the 3D viewer; until then the drivers are stand-ins registered with their details.
    /// </summary>
    internal abstract class GraphicsDrv : Plugin
    {
        internal override ePLUGIN_CATEGORY Category => ePLUGIN_CATEGORY.GraphicsDriver;
    }
}
