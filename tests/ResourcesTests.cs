/*
 * Builds each listed window once against a locally created, loaded plug-in manager and checks its
 * icon. Any window whose resources fail to load shows up as an exception or a failed assertion.
 * The constructors differ: some take the manager, some an owner of null and the manager, some
 * nothing. The base test class is not used here, so no temporary folder or options path is set up.
 */
using System;
using System.Windows.Forms;
using xNormal;
using Xunit;

public unsafe class ResourcesTests
{
    // Each window's designer code reads its images, icon and image lists from its embedded .resx.
    [Fact]
    public void EveryWindowBuildsFromItsResources()
    {
        PluginManager pm;
        Module1.CreatePluginManager(&pm);
        Module1.LoadPlugIns(&pm, null, false);
        // A pointer to the local is taken here because the lambdas can capture the pointer but
        // could not take the address of the captured pm.
        PluginManager* p = &pm;
        try
        {
            Func<Form>[] windows =
            {
                () => new AOConfigDlg(p), () => new BentConfigDlg(p), () => new CavityOptionsDlg(p), () => new CurvatureConfigDlg(p),
                () => new DirectionMapOptionsDlg(p), () => new HeightConfigDlg(p), () => new LegalDlg(p), () => new MultiHighLoadDlg(p),
                () => new ProximityConfigDlg(p), () => new PRTConfigDlg(p), () => new RadiosityNMOptionsDlg(p),
                () => new WireframeAndRayFailsOptionsDlg(p), () => new DefaultTriangulatorOptionsDlg(), () => new RaytracingDrvOptionsDlg(),
                () => new TranslucencyOptionsDlg(), () => new ImageImporterExporter_wmp.OptionsDlg(), () => new HeightmapToConemapDlg(null, p),
                () => new HeightmapToNM(null, p), () => new HMToOccDlg(null, p), () => new NormalmapToCavityDlg(null, p),
                () => new PhotoNormal(null, p), () => new SimpleAODlg(null, p), () => new ObjectTangentSpaceConverterDlg(null, p)
            };
            foreach (Func<Form> create in windows)
            {
                using (Form window = create())
                {
                    // Each window's icon is expected to be 1 pixel wide.
                    Assert.Equal(1, window.Icon.Width);
                }
            }
        }
        finally
        {
            Module1.PluginManagerDestroy(&pm);
        }
    }
}
