namespace xNormal
{
    using System.Collections.Generic;
    using xNormalC_SDK_106;

    /// <summary>
    /// The wireframe and ray fails, vector displacement, radiosity normal, vertex colour, curvature,
    /// derivative and translucency maps, read from their option dialogs' fields of SettingsData.
    /// Rays of their own (radiosity occlusion, curvature, translucency) are RayMap's, cast over the
    /// cone around an axis of their own: the sample's copy with that axis as its normal; a map's
    /// texels that no ray reached take its dialog's background colour.
    /// </summary>
    internal unsafe partial struct NormalMapGenerator
    {
        private static void AddDetailMaps(SettingsData s, List<Map> maps)
        {
            if (s.GenerateWireframeAndRaysChk)
                maps.Add(new WireframeMap { File = OutputFile(s, "wireframe") });
            if (s.GenerateDirectionChk)
                maps.Add(new DisplacementMap(s) { File = OutputFile(s, "vdm"), Background = Colour(s.DirectionMapOptionsDlg_VDMBackgroundColor, 0f) });
            if (s.GenerateRadiosityNMChk)
                maps.Add(new RadiosityMap(s) { File = OutputFile(s, "radiosity"), Background = Colour(s.RadiosityNMOptionsDlg_RadNMBackgroundColor, 0f) });
            if (s.BakeHighpolyVertexColorsChk)
                maps.Add(new VertexColorMap { File = OutputFile(s, "vcols") });
            if (s.GenerateCurvatureMapChk)
                maps.Add(new CurvatureMap(s) { File = OutputFile(s, "curvature"), Background = Colour(s.CurvatureConfigDlg_CurvBackgroundColor, 0f) });
            if (s.GenerateDerivativeNormalMapChk)
                maps.Add(new DerivativeMap { File = OutputFile(s, "derivative"), Background = new[] { 0.5f, 0.5f, 0f, 0f } });
            if (s.GenerateTransluMapChk)
                maps.Add(new TranslucencyMap(s) { File = OutputFile(s, "translucency"), Background = Colour(s.TranslucencyOptionsDlg_TransluBackgroundCol, 0f) });
        }

        /// <summary>The highpoly normal in the lowpoly's tangent frame.</summary>
        private static Vector TangentNormal(ref Sample s)
        {
            return new Vector(Vector.Dot(s.HitNormal, s.Tangent), Vector.Dot(s.HitNormal, s.Binormal), Vector.Dot(s.HitNormal, s.Normal)).Normalized;
        }

        /// <summary>
        /// The lowpoly UV edges (wire colour; the triangles whose UVs run clockwise in the CW colour; edges
        /// whose two faces' UVs differ, the seams, in the seam colour) over the background, and the texels
        /// of the UV layout whose rays all failed in the ray-fail colour, as the dialog's check boxes say.
        /// </summary>
        private sealed class WireframeMap : Map
        {
            internal override bool Shade(ref Sample s, float* rgba)
            {
                rgba[0] = rgba[1] = rgba[2] = rgba[3] = 0f;
                return true;
            }

            internal override void Finish(SettingsData s, bool[] set, PluginManager* pm)
            {
                int w = Image->m_width, h = Image->m_height;
                bool[] covered = new bool[w * h];
                foreach (PolyMesh mesh in LowMeshes)
                    UVRasterizer.Rasterize(mesh, w, h, (x, y, face, bary) => covered[y * w + x] = true);
                float[] back = Colour(s.WireframeAndRayFailsOptionsDlg_WireBackgroundColor, 1f), fail = Colour(s.WireframeAndRayFailsOptionsDlg_RayFailColPanel, 1f);
                for (int i = 0; i < w * h; i++)
                {
                    float[] c = covered[i] && !set[i] && s.WireframeAndRayFailsOptionsDlg_RenderRayFailsChk ? fail : back;
                    for (int k = 0; k < 4; k++)
                        Image->m_pixels[(long)i * 4 + k] = c[k];
                    set[i] = true;
                }
                if (!s.WireframeAndRayFailsOptionsDlg_RenderWireframeChk)
                    return;
                float[] wire = Colour(s.WireframeAndRayFailsOptionsDlg_WireframeColPanel, 1f), cw = Colour(s.WireframeAndRayFailsOptionsDlg_CWColPanel, 1f), seam = Colour(s.WireframeAndRayFailsOptionsDlg_SeamColPanel, 1f);
                foreach (PolyMesh mesh in LowMeshes)
                {
                    // Each 3D edge (its two position indices, lower first) with the UVs of the first face that has it.
                    Dictionary<long, Vector[]> edges = new Dictionary<long, Vector[]>();
                    HashSet<long> seams = new HashSet<long>();
                    foreach (PolyMesh.Face f in mesh.Faces)
                    {
                        for (int c = 0; c < 3 && f.UV != null; c++)
                        {
                            int a = f.Position[c], b = f.Position[(c + 1) % 3];
                            Vector[] uv = a < b ? new[] { mesh.UVs[f.UV[c]], mesh.UVs[f.UV[(c + 1) % 3]] } : new[] { mesh.UVs[f.UV[(c + 1) % 3]], mesh.UVs[f.UV[c]] };
                            long key = EdgeKey(a, b);
                            if (!edges.TryGetValue(key, out Vector[] first))
                                edges.Add(key, uv);
                            else if (first[0].x != uv[0].x || first[0].y != uv[0].y || first[1].x != uv[1].x || first[1].y != uv[1].y)
                                seams.Add(key);
                        }
                    }
                    foreach (PolyMesh.Face f in mesh.Faces)
                    {
                        if (f.UV == null)
                            continue;
                        Vector p0 = mesh.UVs[f.UV[0]], p1 = mesh.UVs[f.UV[1]], p2 = mesh.UVs[f.UV[2]];
                        bool clockwise = (p1.x - p0.x) * (p2.y - p0.y) - (p1.y - p0.y) * (p2.x - p0.x) < 0f;
                        for (int c = 0; c < 3; c++)
                        {
                            int a = f.Position[c], b = f.Position[(c + 1) % 3];
                            Line(mesh.UVs[f.UV[c]], mesh.UVs[f.UV[(c + 1) % 3]], seams.Contains(EdgeKey(a, b)) ? seam : clockwise ? cw : wire);
                        }
                    }
                }
            }

            private static long EdgeKey(int a, int b)
            {
                return (long)System.Math.Min(a, b) << 32 | (uint)System.Math.Max(a, b);
            }

            private void Line(Vector a, Vector b, float[] colour)
            {
                int w = Image->m_width, h = Image->m_height;
                float ax = a.x * w, ay = (1f - a.y) * h, bx = b.x * w, by = (1f - b.y) * h;
                int steps = (int)System.Math.Ceiling(System.Math.Max(System.Math.Abs(bx - ax), System.Math.Abs(by - ay)) * 2f) + 1;
                for (int i = 0; i <= steps; i++)
                {
                    int x = System.Math.Min(w - 1, System.Math.Max(0, (int)(ax + (bx - ax) * i / steps)));
                    int y = System.Math.Min(h - 1, System.Math.Max(0, (int)(ay + (by - ay) * i / steps)));
                    for (int k = 0; k < 4; k++)
                        Image->m_pixels[((long)y * w + x) * 4 + k] = colour[k];
                }
            }
        }

        /// <summary>
        /// Vector displacement: the hit point minus the lowpoly point, in the lowpoly's tangent frame or
        /// in object space, its axes swizzled into R, G and B. Normalization (VDMNormalizationType):
        /// interactive maps -m..m to 0..1, m the largest baked component size; manual maps
        /// NormalizeMin..NormalizeMax to 0..1; raw keeps the values.
        /// </summary>
        private sealed class DisplacementMap : Map
        {
            private readonly int[] m_swizzle;
            private readonly bool m_tangentSpace;

            internal DisplacementMap(SettingsData s)
            {
                m_swizzle = new[] { s.DirectionMapOptionsDlg_SwizzleNormalmapX, s.DirectionMapOptionsDlg_SwizzleNormalmapY, s.DirectionMapOptionsDlg_SwizzleNormalmapZ };
                m_tangentSpace = s.DirectionMapOptionsDlg_TangentSpace;
            }

            internal override bool Shade(ref Sample s, float* rgba)
            {
                Vector d = HitPosition(ref s) - s.Position;
                if (m_tangentSpace)
                    d = new Vector(Vector.Dot(d, s.Tangent), Vector.Dot(d, s.Binormal), Vector.Dot(d, s.Normal));
                float* v = stackalloc float[] { d.x, d.y, d.z };
                for (int c = 0; c < 3; c++)
                    rgba[c] = v[m_swizzle[c] / 2] * (m_swizzle[c] % 2 == 1 ? -1f : 1f);
                rgba[3] = 1f;
                return true;
            }

            internal override void Finish(SettingsData s, bool[] set, PluginManager* pm)
            {
                DirectionMapOptionsDlg.VDMNormalizationType type = (DirectionMapOptionsDlg.VDMNormalizationType)s.DirectionMapOptionsDlg_Normalization;
                float min = s.DirectionMapOptionsDlg_NormalizeMin, max = s.DirectionMapOptionsDlg_NormalizeMax;
                if (type == DirectionMapOptionsDlg.VDMNormalizationType.k_nvtInteractive)
                {
                    max = 1e-20f;
                    for (int i = 0; i < set.Length * 4; i++)
                        max = set[i / 4] && i % 4 < 3 ? System.Math.Max(max, System.Math.Abs(Image->m_pixels[i])) : max;
                    min = -max;
                }
                for (int i = 0; i < set.Length * 4 && type != DirectionMapOptionsDlg.VDMNormalizationType.k_nvtRaw && max > min; i++)
                {
                    if (i % 4 < 3)
                        Image->m_pixels[i] = (Image->m_pixels[i] - min) / (max - min);
                }
            }
        }

        /// <summary>
        /// The radiosity normal map: the tangent-space highpoly normal in the three-vector basis of the
        /// dialog's coordinate system (RadiosityNormalmap). With Encode AO, each channel is darkened by the
        /// occlusion over the cone around its basis direction: rays leave the hit (bias out along that
        /// direction), those below its surface left out; a hit at distance t occludes 1 / (A + B t + C t^2)
        /// (at most 1), limited to the lowpoly's ray length when asked; the channel is multiplied by
        /// 1 - clamp(occlusion * contrast). A texel all of whose rays hit keeps its light unless pure
        /// occlusion is allowed.
        /// </summary>
        private sealed class RadiosityMap : RayMap
        {
            private readonly SettingsData m_s;
            private readonly float[,] m_basis;

            internal RadiosityMap(SettingsData s) : base(s.RadiosityNMOptionsDlg_NRays, s.RadiosityNMOptionsDlg_Distribution, s.RadiosityNMOptionsDlg_ConeAngle, s.RadiosityNMOptionsDlg_Bias, s.RadiosityNMOptionsDlg_LimitRayDistance ? 0f : float.MaxValue, s.RadiosityNMOptionsDlg_Jitter, false)
            {
                m_s = s;
                m_basis = RadiosityNormalmap.Basis((uint)s.RadiosityNMOptionsDlg_CoordinateSystem);
            }

            internal override bool Shade(ref Sample s, float* rgba)
            {
                Vector n = TangentNormal(ref s);
                float[] v = new float[3], occ = new float[3];
                RadiosityNormalmap.Weights(m_basis, (uint)m_s.RadiosityNMOptionsDlg_CoordinateSystem, n.x, n.y, n.z, v);
                bool pure = m_s.RadiosityNMOptionsDlg_EncodeAO;
                for (int b = 0; b < 3 && m_s.RadiosityNMOptionsDlg_EncodeAO; b++)
                {
                    Sample around = s;
                    around.HitNormal = (s.Tangent * m_basis[b, 0] + s.Binormal * m_basis[b, 1] + s.Normal * m_basis[b, 2]).Normalized;
                    float[] dist = Cast(ref around, out Vector[] dirs);
                    int count = 0, hits = 0;
                    for (int i = 0; i < dirs.Length; i++)
                    {
                        if (Vector.Dot(dirs[i], s.HitNormal) <= 0f)
                            continue;
                        count++;
                        if (dist[i] < float.MaxValue)
                        {
                            hits++;
                            occ[b] += System.Math.Min(1f, 1f / (m_s.RadiosityNMOptionsDlg_AttenA + m_s.RadiosityNMOptionsDlg_AttenB * dist[i] + m_s.RadiosityNMOptionsDlg_AttenC * dist[i] * dist[i]));
                        }
                    }
                    occ[b] = count > 0 ? occ[b] / count : 0f;
                    pure &= count > 0 && hits == count;
                }
                for (int b = 0; b < 3; b++)
                    rgba[b] = pure && !m_s.RadiosityNMOptionsDlg_AllowPureOcclusion ? v[b] : v[b] * (1f - Module1.ClampFloat(occ[b] * m_s.RadiosityNMOptionsDlg_Contrast, 1f, 0f));
                rgba[3] = 1f;
                return true;
            }
        }

        /// <summary>The highpoly's vertex colours interpolated at the hit (no colours: the ray gives nothing).</summary>
        private sealed class VertexColorMap : Map
        {
            internal override bool Shade(ref Sample s, float* rgba)
            {
                PolyMesh mesh = s.Hit.Mesh;
                int[] index = s.Hit.Face.Color;
                if (index == null || mesh.Colors.Count == 0)
                    return false;
                float* bary = stackalloc float[] { s.Hit.Bary.x, s.Hit.Bary.y, s.Hit.Bary.z };
                rgba[0] = rgba[1] = rgba[2] = rgba[3] = 0f;
                for (int c = 0; c < 3; c++)
                {
                    Color col = mesh.Colors[index[c]];
                    rgba[0] += col.r * bary[c];
                    rgba[1] += col.g * bary[c];
                    rgba[2] += col.b * bary[c];
                    rgba[3] += col.a * bary[c];
                }
                return true;
            }
        }

        /// <summary>
        /// Curvature within the search distance R: rays leave the point R above the hit (along its
        /// normal) over the cone around the inverse normal, at most 2R long; each hit q within R of the
        /// hit p (and farther than the bias) gives k = -2 (q - p).n / |q - p|^2 (1 / radius on a sphere,
        /// positive when convex, 0 when flat). Algorithm: Average is their mean, Gaussian weighs each by
        /// exp(-2 |q - p|^2 / R^2). c = clamp(k R, -1, 1) is toned: Monocrome grey 0.5 + c / 2; Two
        /// colors from blue (concave) to red (convex); Three colors blue, green (flat), red. Smoothing
        /// averages each baked texel with its baked neighbours.
        /// </summary>
        private sealed class CurvatureMap : RayMap
        {
            private readonly SettingsData m_s;

            // From R above the hit: the rays' axis is the inverse normal, so the bias is -R.
            internal CurvatureMap(SettingsData s) : base(s.CurvatureConfigDlg_NRays, s.CurvatureConfigDlg_Distribution, s.CurvatureConfigDlg_ConeAngle, -s.CurvatureConfigDlg_SearchDistance, 2f * s.CurvatureConfigDlg_SearchDistance, s.CurvatureConfigDlg_Jitter, false)
            {
                m_s = s;
            }

            internal override bool Shade(ref Sample s, float* rgba)
            {
                float r = m_s.CurvatureConfigDlg_SearchDistance, sum = 0f, weights = 0f;
                Vector n = s.HitNormal;
                Sample around = s;
                around.HitNormal = n * -1f;
                float[] dist = Cast(ref around, out Vector[] dirs);
                for (int i = 0; i < dirs.Length; i++)
                {
                    Vector q = n * r + dirs[i] * dist[i];
                    float len2 = Vector.Dot(q, q);
                    if (dist[i] == float.MaxValue || len2 > r * r || len2 <= m_s.CurvatureConfigDlg_Bias * m_s.CurvatureConfigDlg_Bias)
                        continue;
                    float weight = m_s.CurvatureConfigDlg_Algorithm == 1 ? (float)System.Math.Exp(-2f * len2 / (r * r)) : 1f;
                    sum += weight * -2f * Vector.Dot(q, n) / len2;
                    weights += weight;
                }
                float c = Module1.ClampFloat(weights > 0f ? sum / weights * r : 0f, 1f, -1f);
                int tone = m_s.CurvatureConfigDlg_ToneMapping;
                rgba[0] = tone < 2 ? 0.5f + c / 2f : System.Math.Max(0f, c);
                rgba[1] = tone == 0 ? 0.5f + c / 2f : tone == 1 ? 0f : 1f - System.Math.Abs(c);
                rgba[2] = tone == 0 ? 0.5f + c / 2f : tone == 1 ? 0.5f - c / 2f : System.Math.Max(0f, -c);
                rgba[3] = 1f;
                return true;
            }

            internal override void Finish(SettingsData s, bool[] set, PluginManager* pm)
            {
                int w = Image->m_width, h = Image->m_height;
                float[] src = new float[w * h * 4];
                System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)Image->m_pixels, src, 0, src.Length);
                for (int i = 0; i < w * h && s.CurvatureConfigDlg_Smoothing; i++)
                {
                    int count = 0;
                    for (int j = 0; j < 9 && set[i]; j++)
                    {
                        int x = i % w + j % 3 - 1, y = i / w + j / 3 - 1;
                        if (x < 0 || y < 0 || x >= w || y >= h || !set[y * w + x])
                            continue;
                        for (int c = 0; c < 3; c++)
                            Image->m_pixels[(long)i * 4 + c] = (count == 0 ? 0f : Image->m_pixels[(long)i * 4 + c]) + src[(y * w + x) * 4 + c];
                        count++;
                    }
                    for (int c = 0; c < 3 && count > 0; c++)
                        Image->m_pixels[(long)i * 4 + c] /= count;
                }
            }
        }

        /// <summary>The highpoly's slopes: R and G hold 0.5 + d / 2 of the height derivatives d = -x / z and -y / z of the tangent-space normal (clamped to -1..1).</summary>
        private sealed class DerivativeMap : Map
        {
            internal override bool Shade(ref Sample s, float* rgba)
            {
                Vector n = TangentNormal(ref s);
                float z = System.Math.Max(n.z, 1e-3f);
                rgba[0] = 0.5f + Module1.ClampFloat(-n.x / z, 1f, -1f) / 2f;
                rgba[1] = 0.5f + Module1.ClampFloat(-n.y / z, 1f, -1f) / 2f;
                rgba[2] = 0f;
                rgba[3] = 1f;
                return true;
            }
        }

        /// <summary>
        /// Translucency: rays leave the hit (bias in along its normal) into the mesh over the cone around
        /// the inverse normal; each that comes out (hits) within the search distance R (scene units) at
        /// distance t gives 1 - t / R. The grey value is their mean over all the rays: thin parts light up.
        /// </summary>
        private sealed class TranslucencyMap : RayMap
        {
            private readonly float m_r;

            internal TranslucencyMap(SettingsData s) : base(s.TranslucencyOptionsDlg_NRays, s.TranslucencyOptionsDlg_Distribution, s.TranslucencyOptionsDlg_ConeAngle, s.TranslucencyOptionsDlg_Bias, s.TranslucencyOptionsDlg_SearchDistance, s.TranslucencyOptionsDlg_Jitter, false)
            {
                m_r = s.TranslucencyOptionsDlg_SearchDistance;
            }

            internal override bool Shade(ref Sample s, float* rgba)
            {
                Sample around = s;
                around.HitNormal = s.HitNormal * -1f;
                float[] dist = Cast(ref around, out Vector[] dirs);
                float sum = 0f;
                foreach (float d in dist)
                    sum += d < float.MaxValue ? 1f - d / m_r : 0f;
                rgba[0] = rgba[1] = rgba[2] = sum / dist.Length;
                rgba[3] = 1f;
                return true;
            }
        }
    }
}
