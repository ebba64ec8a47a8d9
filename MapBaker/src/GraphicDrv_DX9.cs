/// <summary>
/// The Direct3D 9 graphics driver: a stand-in for the 3D viewer's renderer (see GraphicsDrv).
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] internal sealed class GraphicDrv_DX9 : xNormalC_SDK_106.GraphicsDrv
{
    internal override string Name => "Direct3D 9 graphics driver";

    internal override System.Guid GUID => new System.Guid("e30c2880-f93e-4f41-907d-739d96175fef");

    internal override string Description => "Hardware viewer driver, Direct3D 9";
}
