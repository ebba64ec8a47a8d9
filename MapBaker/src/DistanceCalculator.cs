using System.Linq;
using xNormal;
using xNormalC_SDK_106;

/// <summary>
/// The ray distance calculator: the largest front and back ray distances a bake of the settings needs.
/// Its samples are the bake's: every texel of the output map size that a visible lowpoly mesh's UVs
/// cover (UVRasterizer), at its position and interpolated normal. From each sample the farthest
/// visible highpoly hit along the normal is its front distance, the farthest one against the normal its
/// back distance, so every highpoly surface is reached; when the settings discard back-face hits (as
/// the bake then does), only surfaces facing the way the lowpoly faces count, so the far side of a
/// closed mesh is not taken. Init writes the largest of each found so far into its std.FrontBackDistances (front, back)
/// while it runs, reports each percent of the lowpoly faces done, and ends early when told to stop.
/// The meshes are loaded as the bake loads them (MeshLoader), with the rows' scales and position offsets.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal unsafe struct DistanceCalculator
{
    internal Settings* m_settings;
    internal PluginManager* m_pPM;
    internal IProgressCallback* m_progress;

    internal static void Init(DistanceCalculator* self, std.FrontBackDistances* result)
    {
        SettingsData s = Module1.GetManaged<SettingsData>(self->m_settings);
        ProgressCallback progress = Module1.GetManaged<ProgressCallback>(self->m_progress) ?? new ProgressCallback();
        System.Collections.Generic.List<PolyMesh> highs = new System.Collections.Generic.List<PolyMesh>(), lows = new System.Collections.Generic.List<PolyMesh>();
        progress.Report(0f, "Loading the meshes");
        foreach (sHIGHPOLY_FILE row in s.HighpolyFiles)
        {
            if (row.HighPoly_Visible)
                highs.AddRange(MeshLoader.Load(self->m_pPM, row.HighPoly_File, (uint)row.Highpoly_SmoothNormals, row.Highpoly_Scale, row.HighPoly_PositionOffset).Meshes);
        }
        foreach (sLOWPOLY_FILE row in s.LowpolyFiles)
        {
            if (row.LowPoly_Visible)
                lows.AddRange(MeshLoader.Load(self->m_pPM, row.LowPoly_File, (uint)row.LowPoly_Smooth_Normals, row.Lowpoly_Scale, row.LowPoly_PosOffset).Meshes);
        }
        RayCaster caster = new RayCaster(highs);
        result->m_front = result->m_back = 0f;
        int total = System.Math.Max(1, lows.Sum(m => m.Faces.Count)), done = 0, shown = -1;
        foreach (PolyMesh mesh in lows)
        {
            PolyMesh.Face last = null;
            UVRasterizer.Rasterize(mesh, s.NormalmapWidth, s.NormalmapHeight, (x, y, face, bary) =>
            {
                if (face != last)
                {
                    last = face;
                    int percent = done++ * 100 / total;
                    if (percent != shown)
                    {
                        shown = percent;
                        progress.Report(percent / 100f, "Casting rays");
                    }
                }
                if (progress.MustStop)
                    return;
                Vector p = UVRasterizer.Interpolate(mesh.Positions, face.Position, bary), n = UVRasterizer.Interpolate(mesh.Normals, face.Normal, bary).Normalized;
                result->m_front = System.Math.Max(result->m_front, Farthest(caster, p, n, s.NormalmapDiscardBackFacesHits, true));
                result->m_back = System.Math.Max(result->m_back, Farthest(caster, p, n * -1f, s.NormalmapDiscardBackFacesHits, false));
            });
        }
    }

    /// <summary>The distance of the farthest hit along dir (whose BackFace is backFace, when discard), 0 for none.</summary>
    private static float Farthest(RayCaster caster, Vector origin, Vector dir, bool discard, bool backFace)
    {
        float far = 0f;
        for (float min = 0f; caster.Closest(origin, dir, min, float.MaxValue, out RayCaster.Hit hit); min = hit.Distance + 1e-4f)
        {
            if (!discard || hit.BackFace == backFace)
                far = hit.Distance;
        }
        return far;
    }
}
