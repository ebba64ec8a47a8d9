/// <summary>
/// The raytracing graphics driver: the viewer drawn by ray tracing on the CPU, a stand-in for the
/// 3D viewer's renderer (see GraphicsDrv). Its options are Ray_Options, set in RaytracingDrvOptionsDlg.
/// </summary>
[Microsoft.VisualC.MiscellaneousBits(64)] [Microsoft.VisualC.DebugInfoInPDB] internal sealed unsafe class RaytracingDrv : xNormalC_SDK_106.GraphicsDrv
{
    /// <summary>The driver's options; Configure shows and stores them.</summary>
    private xNormal.Ray_Options m_options = new xNormal.Ray_Options(null);

    internal RaytracingDrv()
    {
        m_options.Load();
    }

    internal override string Name => "Raytracing graphics driver";

    internal override System.Guid GUID => new System.Guid("8bcdf339-fec1-4607-a440-7bf68c02f655");

    internal override string Description => "Software viewer driver: ray tracing with soft shadows and global illumination";

    internal override bool IsConfigurable => true;

    internal override void Configure(System.Windows.Forms.IWin32Window owner)
    {
        using (xNormal.RaytracingDrvOptionsDlg dlg = new xNormal.RaytracingDrvOptionsDlg())
        {
            dlg.RenderWidth.Value = m_options.RenderWidth;
            dlg.RenderHeight.Value = m_options.RenderHeight;
            dlg.Diagnostics.SelectedIndex = (int)m_options.Diagnostics;
            dlg.SoftShadows.Checked = m_options.SoftShadows;
            dlg.GIQuality.Value = (int)m_options.GIQuality;
            dlg.GIRadius.Value = (int)m_options.GIRadius;
            dlg.GISamples.Value = m_options.GISamples;
            dlg.ShowDialog(owner);
            m_options.RenderWidth = (uint)dlg.RenderWidth.Value;
            m_options.RenderHeight = (uint)dlg.RenderHeight.Value;
            m_options.Diagnostics = (uint)dlg.Diagnostics.SelectedIndex;
            m_options.SoftShadows = dlg.SoftShadows.Checked;
            m_options.GIQuality = (uint)dlg.GIQuality.Value;
            m_options.GIRadius = (uint)dlg.GIRadius.Value;
            m_options.GISamples = (uint)dlg.GISamples.Value;
            m_options.Save();
        }
    }
}
