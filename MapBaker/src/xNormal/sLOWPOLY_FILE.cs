namespace xNormal
{
    /// <summary>
    /// One row of the lowpoly mesh list, a field per grid column of the same name (the viewer's
    /// material columns too). Smooth normals is the choice's index (0 exported, 1 average, 2 harden);
    /// swizzles are "X+".."Z-"; the position offset is the grid's text "x;y;z".
    /// </summary>
    [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct sLOWPOLY_FILE
    {
        internal bool LowPoly_Visible;
        internal string LowPoly_File;
        internal float LowPoly_Maximum_Uniform_Ray_Front_Distance, LowPoly_Maximum_Uniform_Ray_Back_Distance;
        internal bool LowPoly_Use_Cage;
        internal int LowPoly_Smooth_Normals;
        internal string LowPoly_BaseTex, LowPoly_NormTex, LowPoly_NormalMapType, LowPoly_HeightTex, LowPoly_LMAOTex;
        internal bool LowPoly_UsePerVertexColors;
        internal string LowPoly_ReflectTex;
        internal bool LowPoly_Enable_Fresnel;
        internal float LowPoly_Fresnel_Refractive_Index;
        internal string LowPoly_GlossTex, LowPoly_EmissiveTex, LowPoly_SpecTex, LowPoly_DiffuseGITex;
        internal bool LowPoly_Batch_Protection, LowPoly_CastShadows, LowPoly_ReceiveShadows, LowPoly_BackFaceCull;
        internal string LowPoly_NMSwizzleX, LowPoly_NMSwizzleY, LowPoly_NMSwizzleZ, LowPoly_CageFile;
        internal int LowPoly_TransparencyMode;
        internal float LowPoly_AlphaTest;
        internal bool LowPoly_Matte;
        internal string LowPoly_HighpolyNormalsOverride;
        internal bool Lowpoly_HighpolyNormalsOverrideTangentSpace;
        internal float Lowpoly_Scale, Lowpoly_ReflectHDRMult;
        internal bool Lowpoly_MatchUVs;
        internal string Lowpoly_BlockersFile, LowPoly_VectDispTex, LowPoly_VDM_SwizzleX, LowPoly_VDM_SwizzleY, LowPoly_VDM_SwizzleZ;
        internal bool LowPoly_VectorDisplacementTS;
        internal float LowPoly_UOffset, LowPoly_VOffset;
        internal string LowPoly_PosOffset;

        /// <summary>A new row's cells: visible, rays of 0.5 both ways, exported normals, X+ Y+ Z+ swizzles.</summary>
        internal sLOWPOLY_FILE(string file, float scale)
        {
            LowPoly_Visible = true;
            LowPoly_File = file;
            // Both ray distances start equal. The fields this constructor leaves out stay at their
            // defaults: no cage, smooth normals 0 (exported), transparency mode 0, UV offsets 0.
            LowPoly_Maximum_Uniform_Ray_Front_Distance = LowPoly_Maximum_Uniform_Ray_Back_Distance = 0.5f;
            // Every text cell starts empty, not null; only the swizzles and the position offset
            // get other text.
            LowPoly_BaseTex = LowPoly_NormTex = LowPoly_NormalMapType = LowPoly_HeightTex = LowPoly_LMAOTex = LowPoly_ReflectTex = "";
            LowPoly_GlossTex = LowPoly_EmissiveTex = LowPoly_SpecTex = LowPoly_DiffuseGITex = LowPoly_CageFile = "";
            LowPoly_HighpolyNormalsOverride = Lowpoly_BlockersFile = LowPoly_VectDispTex = "";
            // The flags left out stay false: Fresnel, batch protection, matte, UV matching and
            // tangent-space vector displacement.
            LowPoly_UsePerVertexColors = LowPoly_CastShadows = LowPoly_ReceiveShadows = LowPoly_BackFaceCull = true;
            LowPoly_Fresnel_Refractive_Index = 1.33f;
            // The normal map and the vector displacement map share the same starting swizzles,
            // which leave each axis in place.
            LowPoly_NMSwizzleX = LowPoly_VDM_SwizzleX = "X+";
            LowPoly_NMSwizzleY = LowPoly_VDM_SwizzleY = "Y+";
            LowPoly_NMSwizzleZ = LowPoly_VDM_SwizzleZ = "Z+";
            LowPoly_AlphaTest = 127f;
            // This starts true even though no override file is set yet.
            Lowpoly_HighpolyNormalsOverrideTangentSpace = true;
            Lowpoly_Scale = scale;
            // A multiplier of 1 leaves the reflection HDR values unscaled.
            Lowpoly_ReflectHDRMult = 1f;
            // Like the highpoly row, the offset is kept as grid text.
            LowPoly_PosOffset = "0;0;0";
        }
    }
}
