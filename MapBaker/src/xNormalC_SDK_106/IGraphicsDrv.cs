namespace xNormalC_SDK_106
{
    [Microsoft.VisualC.DebugInfoInPDB] [System.Runtime.CompilerServices.NativeCppClass] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)] internal struct IGraphicsDrv { private long btw; }

    /// <summary>
    /// Managed side of a graphics-driver plug-in: the renderer of the 3D viewer. The drivers are
    /// stand-ins: their video modes and viewer are the stand-in window's (Viewer3DWindow).
    /// </summary>
    internal abstract class GraphicsDrv : Plugin
    {
        internal override ePLUGIN_CATEGORY Category => ePLUGIN_CATEGORY.GraphicsDriver;

        /// <summary>The video modes, "widthxheight"; with dual view they span two screens.</summary>
        internal virtual string[] VideoModes(bool dualView)
        {
            return xNormal.Viewer3DWindow.VideoModes(dualView);
        }

        /// <summary>Shows the scene until the user closes the viewer.</summary>
        internal virtual void Run(xNormal.Viewer3D scene, System.Windows.Forms.IWin32Window owner)
        {
            using (xNormal.Viewer3DWindow window = new xNormal.Viewer3DWindow(scene))
            {
                window.ShowDialog(owner);
            }
        }
    }
}
