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
    /// designer values. A later map adds its check box here and its options as fields of its own,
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
    }
}
