namespace xNormalPlugins
{
    /// <summary>
    /// The OpenGL 1.3 + GLSL graphics driver: a stand-in for the 3D viewer's renderer (see GraphicsDrv).
    /// </summary>
    [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] internal sealed class GraphicDrv_OGL13_GLSL : xNormalC_SDK_106.GraphicsDrv
    {
        internal override string Name => "OpenGL 1.3 / GLSL graphics driver";

        internal override System.Guid GUID => new System.Guid("b2289ed1-8fcc-4958-9b59-0ce0426392b7");

        internal override string Description => "Hardware viewer driver, OpenGL 1.3 with GLSL shaders";
    }
}
