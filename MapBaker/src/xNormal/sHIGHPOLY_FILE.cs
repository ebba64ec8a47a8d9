namespace xNormal
{
    /// <summary>
    /// One row of the highpoly mesh list, a field per grid column of the same name. Smooth normals is
    /// the choice's index (0 exported, 1 average, 2 harden, as HostGeometry.SmoothNormals); the
    /// position offset is the grid's text "x;y;z".
    /// </summary>
    [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct sHIGHPOLY_FILE
    {
        internal bool HighPoly_Visible;
        internal string HighPoly_File, HighPoly_BaseTexture;
        internal bool HighPoly_BaseTexture_IsTSNM;
        internal float Highpoly_Scale;
        internal bool Highpoly_IgnorePerVertexColor;
        internal int Highpoly_SmoothNormals;
        internal string HighPoly_PositionOffset;

        /// <summary>A new row's cells.</summary>
        internal sHIGHPOLY_FILE(string file, float scale)
        {
            HighPoly_Visible = true;
            HighPoly_File = file;
            HighPoly_BaseTexture = "";
            Highpoly_Scale = scale;
            HighPoly_PositionOffset = "0;0;0";
        }
    }
}
