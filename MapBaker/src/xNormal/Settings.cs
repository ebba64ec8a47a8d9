namespace xNormal
{
    using System.Collections.Generic;

    /// <summary>The native settings of a bake: the GCHandle of its SettingsData (Module1.NewManagedHolder, GetManaged).</summary>
    [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal partial struct Settings { internal nint m_handle; }

    /// <summary>
    /// Everything a bake needs, as plain fields: the managed object behind the native Settings.
    /// Form1.GetSettings builds it from the window and Form1.SetSettings shows it there, both by name:
    /// each field is named after the window control it comes from (the mesh lists after their grids,
    /// the fields of sHIGHPOLY_FILE / sLOWPOLY_FILE after the grid columns). A settings file writes it
    /// as one XML element per field, a mesh list as one element per row. Units: sizes and padding in
    /// pixels; AA and DetailMethod are the index of the list's choice (AA 0 = 1x, 1 = 2x, 2 = 4x);
    /// NormalmapRenderer is the renderer plug-in's name. The initial values are the window's
    /// designer values. Each map has its check box here and its options as fields of its own,
    /// named DialogClass_Control after the control of its option dialog (Form1.MapDialog); a colour
    /// is its ARGB value.
    /// </summary>
    internal sealed class SettingsData
    {
        internal List<sHIGHPOLY_FILE> HighpolyFiles = new List<sHIGHPOLY_FILE>();
        internal List<sLOWPOLY_FILE> LowpolyFiles = new List<sLOWPOLY_FILE>();
        internal float HighpolyMeshScale = 1f, LowpolyDefaultScale = 1f;

        internal string NormalmapFile = "", NormalmapRenderer = "";
        internal int NormalmapWidth = 512, NormalmapHeight = 512, EdgePadding = 16, BucketSize = 64, AA;
        internal bool NormalmapClosestIfFails = true, NormalmapDiscardBackFacesHits = true, OverwriteWarningChk = true;

        // The maps to render.
        internal bool GenerateNormalMapChk = true, GenerateHeightMapChk, GenerateBaseTexChk, GenerateOcclusionChk, GenerateBentChk, GeneratePRTpnChk,
            GenerateConvexityChk, GenerateThicknessChk, GenerateProximityChk, GenerateCavityChk, GenerateWireframeAndRaysChk, GenerateDirectionChk,
            GenerateRadiosityNMChk, BakeHighpolyVertexColorsChk, GenerateCurvatureMapChk, GenerateDerivativeNormalMapChk, GenerateTransluMapChk;

        internal string FineDetailFile = "";
        internal float FineDetailScale = 1f;
        internal int DetailMethod;

        // Height map options: Normalization 0 interactive (the baked heights' own range), 1 manual
        // (NormalizeMin..NormalizeMax), 2 raw values.
        internal int HeightConfigDlg_Normalization;
        internal float HeightConfigDlg_NormalizeMin = -100f, HeightConfigDlg_NormalizeMax = 100f;
        internal int HeightConfigDlg_HMBackgroundColor = unchecked((int)0xFF000000);

        // Occlusion, bent normal, PRTpn, proximity and cavity options (the dialogs' Set defaults values).
        // Distribution 0 uniform, 1 cosine, 2 cosine squared; Swizzle 0..5 = X+, X-, Y+, Y-, Z+, Z-.
        internal int AOConfigDlg_NRays = 128, AOConfigDlg_Distribution, AOConfigDlg_OccCol = unchecked((int)0xFF000000), AOConfigDlg_UnoccCol = -1, AOConfigDlg_AOBackgroundCol = -1;
        internal float AOConfigDlg_Bias = 0.08f, AOConfigDlg_ConeAngle = 162f, AOConfigDlg_AttenA = 1f, AOConfigDlg_AttenB, AOConfigDlg_AttenC;
        internal bool AOConfigDlg_LimitRayDistance, AOConfigDlg_Jitter, AOConfigDlg_IgnoreBackHits, AOConfigDlg_AllowPureOccluded = true;
        internal int BentConfigDlg_NRays = 128, BentConfigDlg_Distribution, BentConfigDlg_SwizzleX, BentConfigDlg_SwizzleY = 2, BentConfigDlg_SwizzleZ = 4, BentConfigDlg_BentBackgroundColor = unchecked((int)0xFF8080FF);
        internal float BentConfigDlg_Bias = 0.08f, BentConfigDlg_ConeAngle = 162f;
        internal bool BentConfigDlg_LimitRayDistance, BentConfigDlg_Jitter, BentConfigDlg_TangentSpace;
        internal int PRTConfigDlg_NRays = 128, PRTConfigDlg_PRTBackgroundColor = unchecked((int)0xFF000000);
        internal float PRTConfigDlg_Bias = 0.08f, PRTConfigDlg_ConeAngle = 179.5f, PRTConfigDlg_Threshold = 0.005f;
        internal bool PRTConfigDlg_LimitRayDistance, PRTConfigDlg_Jitter, PRTConfigDlg_NormalizePRT = true;
        internal int ProximityConfigDlg_Rays = 128, ProximityConfigDlg_ProximityBackgroundColor = -1;
        internal float ProximityConfigDlg_ConeAngle = 80f;
        internal bool ProximityConfigDlg_LimitRayDistance = true;
        internal int CavityOptionsDlg_NRays = 128, CavityOptionsDlg_Steps = 4, CavityOptionsDlg_CavityBackgroundColor = -1;
        internal float CavityOptionsDlg_SearchRadius = 0.5f, CavityOptionsDlg_Contrast = 1.25f;
        internal bool CavityOptionsDlg_Jitter;

        // Wireframe and ray fails, vector displacement, radiosity normal, curvature and translucency map
        // options (NormalMapGenerator.DetailMaps.cs says what they do). Swizzles are list indices (X+, X-, Y+, Y-, Z+, Z-).
        internal bool WireframeAndRayFailsOptionsDlg_RenderWireframeChk = true, WireframeAndRayFailsOptionsDlg_RenderRayFailsChk = true;
        internal int WireframeAndRayFailsOptionsDlg_WireframeColPanel = System.Drawing.Color.WhiteSmoke.ToArgb(), WireframeAndRayFailsOptionsDlg_CWColPanel = System.Drawing.Color.DodgerBlue.ToArgb(),
            WireframeAndRayFailsOptionsDlg_SeamColPanel = System.Drawing.Color.Lime.ToArgb(), WireframeAndRayFailsOptionsDlg_RayFailColPanel = System.Drawing.Color.OrangeRed.ToArgb(), WireframeAndRayFailsOptionsDlg_WireBackgroundColor = unchecked((int)0xFF000000);
        internal int DirectionMapOptionsDlg_SwizzleNormalmapX, DirectionMapOptionsDlg_SwizzleNormalmapY = 2, DirectionMapOptionsDlg_SwizzleNormalmapZ = 4, DirectionMapOptionsDlg_Normalization, DirectionMapOptionsDlg_VDMBackgroundColor = unchecked((int)0xFF000000);
        internal bool DirectionMapOptionsDlg_TangentSpace;
        internal float DirectionMapOptionsDlg_NormalizeMin, DirectionMapOptionsDlg_NormalizeMax = 100f;
        internal int RadiosityNMOptionsDlg_NRays = 128, RadiosityNMOptionsDlg_Distribution, RadiosityNMOptionsDlg_CoordinateSystem = 2, RadiosityNMOptionsDlg_RadNMBackgroundColor = unchecked((int)0xFF000000);
        internal bool RadiosityNMOptionsDlg_EncodeAO = true, RadiosityNMOptionsDlg_LimitRayDistance = true, RadiosityNMOptionsDlg_Jitter, RadiosityNMOptionsDlg_AllowPureOcclusion;
        internal float RadiosityNMOptionsDlg_Bias = 0.00005f, RadiosityNMOptionsDlg_ConeAngle = 178f, RadiosityNMOptionsDlg_AttenA = 1f, RadiosityNMOptionsDlg_AttenB = 0.05f, RadiosityNMOptionsDlg_AttenC, RadiosityNMOptionsDlg_Contrast = 2f;
        internal int CurvatureConfigDlg_NRays = 128, CurvatureConfigDlg_Algorithm, CurvatureConfigDlg_Distribution = 1, CurvatureConfigDlg_ToneMapping = 2, CurvatureConfigDlg_CurvBackgroundColor = unchecked((int)0xFF000000);
        internal bool CurvatureConfigDlg_Jitter, CurvatureConfigDlg_Smoothing = true;
        internal float CurvatureConfigDlg_ConeAngle = 178f, CurvatureConfigDlg_Bias = 0.0001f, CurvatureConfigDlg_SearchDistance = 0.5f;
        internal int TranslucencyOptionsDlg_NRays = 128, TranslucencyOptionsDlg_Distribution = 1, TranslucencyOptionsDlg_TransluBackgroundCol = unchecked((int)0xFF000000);
        internal bool TranslucencyOptionsDlg_Jitter;
        internal float TranslucencyOptionsDlg_Bias = 0.005f, TranslucencyOptionsDlg_ConeAngle = 162f, TranslucencyOptionsDlg_SearchDistance = 1f;
    }
}
