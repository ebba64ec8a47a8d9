namespace xNormal
{
    using System;
    using System.Collections.Generic;
    using xNormalC_SDK_106;

    /// <summary>
    /// The maps of the highpoly's shape around the hit: ambient occlusion, bent normals, PRTpn,
    /// proximity and cavity cast rays over the cone around the highpoly normal at the hit; thickness
    /// casts one ray straight against it; convexity is the highpoly's curvature there. Each reads its
    /// options dialog's values (SettingsData). The rays: n directions over the cone of the full angle
    /// (180 = the hemisphere) after the distribution (0 uniform, 1 cosine, 2 cosine squared; the
    /// Simple AO tool's spiral, SimpleAO.Directions), starting bias along the normal; jitter turns the
    /// spiral by an angle hashed from the hit point (noise instead of bands); limit ray distance stops
    /// them at the lowpoly ray's length (front + back distance), else they go on without end.
    /// </summary>
    internal unsafe partial struct NormalMapGenerator
    {
        private static void AddRayMaps(SettingsData s, List<Map> maps)
        {
            if (s.GenerateOcclusionChk)
                maps.Add(new OcclusionMap(s) { File = OutputFile(s, "occlusion") });
            if (s.GenerateBentChk)
                maps.Add(new BentNormalMap(s) { File = OutputFile(s, "bentNormals") });
            if (s.GeneratePRTpnChk)
                maps.Add(new PRTMap(s) { File = OutputFile(s, "prtpn") });
            if (s.GenerateConvexityChk)
                maps.Add(new ConvexityMap { File = OutputFile(s, "convexity") });
            if (s.GenerateThicknessChk)
                maps.Add(new ThicknessMap { File = OutputFile(s, "thickness") });
            if (s.GenerateProximityChk)
                maps.Add(new ProximityMap(s) { File = OutputFile(s, "proximity") });
            if (s.GenerateCavityChk)
                maps.Add(new CavityMap(s) { File = OutputFile(s, "cavity") });
        }

        /// <summary>A colour's ARGB value as RGBA with the given alpha.</summary>
        private static float[] Colour(int argb, float alpha)
        {
            System.Drawing.Color c = System.Drawing.Color.FromArgb(argb);
            return new[] { c.R / 255f, c.G / 255f, c.B / 255f, alpha };
        }

        /// <summary>The highpoly position at the hit.</summary>
        private static Vector HitPosition(ref Sample s)
        {
            return UVRasterizer.Interpolate(s.Hit.Mesh.Positions, s.Hit.Face.Position, s.Hit.Bary);
        }

        /// <summary>Distance along dir to the first highpoly hit within [min, max] (back-face hits passed through when told); MaxValue for none.</summary>
        private static float Distance(RayCaster caster, Vector origin, Vector dir, float min, float max, bool ignoreBack)
        {
            RayCaster.Hit hit;
            while (caster.Closest(origin, dir, min, max, out hit))
            {
                if (!ignoreBack || !hit.BackFace)
                    return hit.Distance;
                min = hit.Distance + 1e-5f;
            }
            return float.MaxValue;
        }

        /// <summary>A map of rays over the cone around the highpoly normal at the hit.</summary>
        private abstract class RayMap : Map
        {
            private readonly Vector[] m_dirs;
            private readonly float m_bias, m_max;
            private readonly bool m_jitter, m_ignoreBack;

            /// <summary>max: how far the rays go, 0 for the lowpoly ray's length.</summary>
            protected RayMap(int n, int distribution, float angle, float bias, float max, bool jitter, bool ignoreBack)
            {
                m_bias = bias;
                m_max = max;
                m_jitter = jitter;
                m_ignoreBack = ignoreBack;
                m_dirs = SimpleAO.Directions((uint)n, (eAO_DISTRIBUTION)distribution, angle);
            }

            /// <summary>The solid angle of the cone the rays cover.</summary>
            protected float SolidAngle(float angle)
            {
                return (float)(2.0 * Math.PI * (1.0 - Math.Cos(Math.Min(angle, 180f) * Math.PI / 360.0)));
            }

            /// <summary>Casts the rays from the hit of s: dirs gets their directions (object space), the result their distances to the first hit (MaxValue: none).</summary>
            protected float[] Cast(ref Sample s, out Vector[] dirs)
            {
                Vector p = HitPosition(ref s), n = s.HitNormal;
                double turn = 0.0;
                if (m_jitter)
                {
                    turn = Math.Sin(p.x * 12.9898 + p.y * 78.233 + p.z * 37.719) * 43758.5453;
                    turn = (turn - Math.Floor(turn)) * 2.0 * Math.PI;
                }
                Vector u = Vector.Cross(Math.Abs(n.x) < 0.9f ? new Vector(1f, 0f, 0f) : new Vector(0f, 1f, 0f), n).Normalized;
                Vector t = u * (float)Math.Cos(turn) + Vector.Cross(n, u) * (float)Math.Sin(turn), b = Vector.Cross(n, t);
                dirs = new Vector[m_dirs.Length];
                float[] dist = new float[m_dirs.Length];
                for (int i = 0; i < m_dirs.Length; i++)
                {
                    dirs[i] = t * m_dirs[i].x + b * m_dirs[i].y + n * m_dirs[i].z;
                    dist[i] = Distance(s.Caster, p + n * m_bias, dirs[i], 1e-4f, m_max > 0f ? m_max : s.RayLength, m_ignoreBack);
                }
                return dist;
            }
        }

        /// <summary>
        /// Ambient occlusion: each hit occludes by the attenuation 1 / (A + B d + C d²) (at most 1);
        /// the mean occlusion mixes the unoccluded colour into the occluded one. Without "allow 100%
        /// occlusion" a sample all of whose rays are blocked (a ray start inside the mesh) is unoccluded.
        /// </summary>
        private sealed class OcclusionMap : RayMap
        {
            private readonly SettingsData m_s;

            internal OcclusionMap(SettingsData s) : base(s.AOConfigDlg_NRays, s.AOConfigDlg_Distribution, s.AOConfigDlg_ConeAngle, s.AOConfigDlg_Bias, s.AOConfigDlg_LimitRayDistance ? 0f : float.MaxValue, s.AOConfigDlg_Jitter, s.AOConfigDlg_IgnoreBackHits)
            {
                m_s = s;
                Background = Colour(s.AOConfigDlg_AOBackgroundCol, 0f);
            }

            internal override bool Shade(ref Sample s, float* rgba)
            {
                float occlusion = 0f;
                float[] dist = Cast(ref s, out Vector[] dirs);
                foreach (float d in dist)
                {
                    if (d < float.MaxValue)
                        occlusion += Math.Min(1f, 1f / (m_s.AOConfigDlg_AttenA + m_s.AOConfigDlg_AttenB * d + m_s.AOConfigDlg_AttenC * d * d));
                }
                occlusion /= dirs.Length;
                if (occlusion >= 1f && !m_s.AOConfigDlg_AllowPureOccluded)
                    occlusion = 0f;
                float[] occ = Colour(m_s.AOConfigDlg_OccCol, 1f), unocc = Colour(m_s.AOConfigDlg_UnoccCol, 1f);
                for (int c = 0; c < 4; c++)
                    rgba[c] = unocc[c] + (occ[c] - unocc[c]) * occlusion;
                return true;
            }
        }

        /// <summary>
        /// Bent normals: the mean direction of the rays that hit nothing (the highpoly normal when all
        /// do), in the lowpoly's tangent space or object space, each channel the axis its swizzle chooses.
        /// </summary>
        private sealed class BentNormalMap : RayMap
        {
            private readonly SettingsData m_s;

            internal BentNormalMap(SettingsData s) : base(s.BentConfigDlg_NRays, s.BentConfigDlg_Distribution, s.BentConfigDlg_ConeAngle, s.BentConfigDlg_Bias, s.BentConfigDlg_LimitRayDistance ? 0f : float.MaxValue, s.BentConfigDlg_Jitter, false)
            {
                m_s = s;
                Background = Colour(s.BentConfigDlg_BentBackgroundColor, 0f);
            }

            internal override bool Shade(ref Sample s, float* rgba)
            {
                float[] dist = Cast(ref s, out Vector[] dirs);
                Vector bent = new Vector();
                for (int i = 0; i < dirs.Length; i++)
                {
                    if (dist[i] == float.MaxValue)
                        bent = bent + dirs[i];
                }
                bent = bent.Length > 0f ? bent.Normalized : s.HitNormal;
                if (m_s.BentConfigDlg_TangentSpace)
                    bent = new Vector(Vector.Dot(bent, s.Tangent), Vector.Dot(bent, s.Binormal), Vector.Dot(bent, s.Normal)).Normalized;
                float* v = stackalloc[] { bent.x, bent.y, bent.z };
                int[] swizzle = { m_s.BentConfigDlg_SwizzleX, m_s.BentConfigDlg_SwizzleY, m_s.BentConfigDlg_SwizzleZ };
                for (int c = 0; c < 3; c++)
                    rgba[c] = (swizzle[c] % 2 == 0 ? v[swizzle[c] / 2] : -v[swizzle[c] / 2]) * 0.5f + 0.5f;
                rgba[3] = 1f;
                return true;
            }
        }

        /// <summary>
        /// PRTpn: the transfer (visibility times cosine with the highpoly normal) projected on the first
        /// four spherical harmonics (Y00, then Y1 along the lowpoly's tangent, binormal and normal) over
        /// the cone, one per channel RGBA, stored as c / 2 + 1/2. A pixel whose coefficients' length is
        /// below the threshold gets zeros; "Normalize PRT" (PRT-n) makes the rest unit length, else
        /// (PRT-p) they stay as computed (clamped to -1..1).
        /// </summary>
        private sealed class PRTMap : RayMap
        {
            private readonly SettingsData m_s;

            internal PRTMap(SettingsData s) : base(s.PRTConfigDlg_NRays, 0, s.PRTConfigDlg_ConeAngle, s.PRTConfigDlg_Bias, s.PRTConfigDlg_LimitRayDistance ? 0f : float.MaxValue, s.PRTConfigDlg_Jitter, false)
            {
                m_s = s;
                Background = Colour(s.PRTConfigDlg_PRTBackgroundColor, 0f);
            }

            internal override bool Shade(ref Sample s, float* rgba)
            {
                float[] dist = Cast(ref s, out Vector[] dirs);
                float w = SolidAngle(m_s.PRTConfigDlg_ConeAngle) / dirs.Length, length = 0f;
                for (int c = 0; c < 4; c++)
                    rgba[c] = 0f;
                for (int i = 0; i < dirs.Length; i++)
                {
                    float cos = Vector.Dot(dirs[i], s.HitNormal);
                    if (dist[i] < float.MaxValue || cos <= 0f)
                        continue;
                    rgba[0] += w * cos * 0.282095f;
                    rgba[1] += w * cos * 0.488603f * Vector.Dot(dirs[i], s.Tangent);
                    rgba[2] += w * cos * 0.488603f * Vector.Dot(dirs[i], s.Binormal);
                    rgba[3] += w * cos * 0.488603f * Vector.Dot(dirs[i], s.Normal);
                }
                for (int c = 0; c < 4; c++)
                    length += rgba[c] * rgba[c];
                length = (float)Math.Sqrt(length);
                float scale = length < m_s.PRTConfigDlg_Threshold ? 0f : m_s.PRTConfigDlg_NormalizePRT ? 1f / length : 1f;
                for (int c = 0; c < 4; c++)
                    rgba[c] = Math.Max(-1f, Math.Min(1f, rgba[c] * scale)) * 0.5f + 0.5f;
                return true;
            }
        }

        /// <summary>
        /// Convexity: the highpoly's curvature on the hit face, the mean over its edges of how its
        /// corner normals part, (n1 - n2) · (p1 - p2) / |p1 - p2|²; grey 1/2 is flat, brighter convex,
        /// darker concave, scaled by the map's largest curvature.
        /// </summary>
        private sealed class ConvexityMap : Map
        {
            internal override bool Shade(ref Sample s, float* rgba)
            {
                PolyMesh mesh = s.Hit.Mesh;
                PolyMesh.Face face = s.Hit.Face;
                float k = 0f;
                for (int c = 0; c < 3; c++)
                {
                    Vector dp = mesh.Positions[face.Position[c]] - mesh.Positions[face.Position[(c + 1) % 3]];
                    Vector dn = mesh.Normals[face.Normal[c]].Normalized - mesh.Normals[face.Normal[(c + 1) % 3]].Normalized;
                    k += Vector.Dot(dn, dp) / Math.Max(Vector.Dot(dp, dp), 1e-12f) / 3f;
                }
                rgba[0] = rgba[1] = rgba[2] = k;
                rgba[3] = 1f;
                return true;
            }

            internal override void Finish(SettingsData s, bool[] set, PluginManager* pm)
            {
                Scale(Image, set, v => 0.5f + 0.5f * v);
            }
        }

        /// <summary>Thickness: how far a ray from the hit runs against the highpoly normal through the mesh; white is the map's thickest.</summary>
        private sealed class ThicknessMap : Map
        {
            internal override bool Shade(ref Sample s, float* rgba)
            {
                float d = Distance(s.Caster, HitPosition(ref s), s.HitNormal * -1f, 1e-4f, float.MaxValue, false);
                rgba[0] = rgba[1] = rgba[2] = d < float.MaxValue ? d : 0f;
                rgba[3] = 1f;
                return true;
            }

            internal override void Finish(SettingsData s, bool[] set, PluginManager* pm)
            {
                Scale(Image, set, v => v);
            }
        }

        /// <summary>
        /// Proximity: the mean distance the rays run before a hit, over a reference length (a ray that
        /// hits nothing counts it whole): the lowpoly ray's length when the rays are limited to it,
        /// else the map's farthest hit. Near geometry is dark.
        /// </summary>
        private sealed class ProximityMap : RayMap
        {
            private readonly bool m_limit;

            internal ProximityMap(SettingsData s) : base(s.ProximityConfigDlg_Rays, 0, s.ProximityConfigDlg_ConeAngle, 0f, s.ProximityConfigDlg_LimitRayDistance ? 0f : float.MaxValue, false, false)
            {
                m_limit = s.ProximityConfigDlg_LimitRayDistance;
                Background = Colour(s.ProximityConfigDlg_ProximityBackgroundColor, 0f);
            }

            /// <summary>R: the hits' distances over the ray count; G: the share of rays that hit nothing; B: the reference length (unlimited: the farthest hit).</summary>
            internal override bool Shade(ref Sample s, float* rgba)
            {
                float[] dist = Cast(ref s, out Vector[] dirs);
                rgba[0] = rgba[1] = rgba[2] = 0f;
                foreach (float d in dist)
                {
                    rgba[0] += d < float.MaxValue ? d / dist.Length : 0f;
                    rgba[1] += d < float.MaxValue ? 0f : 1f / dist.Length;
                    rgba[2] = m_limit ? s.RayLength : Math.Max(rgba[2], d < float.MaxValue ? d : 0f);
                }
                rgba[3] = 1f;
                return true;
            }

            internal override void Finish(SettingsData s, bool[] set, PluginManager* pm)
            {
                float far = 0f;
                for (int i = 0; i < set.Length; i++)
                    far = set[i] ? Math.Max(far, Image->m_pixels[i * 4 + 2]) : far;
                for (int i = 0; i < set.Length; i++)
                {
                    float* p = Image->m_pixels + i * 4;
                    float length = m_limit ? p[2] : far;
                    p[0] = p[1] = p[2] = length > 0f ? Math.Min(1f, p[0] / length + p[1]) : 1f;
                }
            }
        }

        /// <summary>
        /// Cavity: rays over the hemisphere up to the search radius; a ray's openness is the share of
        /// the radius it runs before a hit, in the given number of steps (1 when it hits nothing); the
        /// mean openness raised to the contrast is the grey (crevices dark).
        /// </summary>
        private sealed class CavityMap : RayMap
        {
            private readonly SettingsData m_s;

            internal CavityMap(SettingsData s) : base(s.CavityOptionsDlg_NRays, 0, 180f, 0f, s.CavityOptionsDlg_SearchRadius, s.CavityOptionsDlg_Jitter, false)
            {
                m_s = s;
                Background = Colour(s.CavityOptionsDlg_CavityBackgroundColor, 0f);
            }

            internal override bool Shade(ref Sample s, float* rgba)
            {
                float open = 0f, steps = m_s.CavityOptionsDlg_Steps, radius = m_s.CavityOptionsDlg_SearchRadius;
                float[] dist = Cast(ref s, out Vector[] dirs);
                foreach (float d in dist)
                    open += (d < float.MaxValue ? (float)Math.Floor(d / radius * steps) / steps : 1f) / dist.Length;
                rgba[0] = rgba[1] = rgba[2] = (float)Math.Pow(open, m_s.CavityOptionsDlg_Contrast);
                rgba[3] = 1f;
                return true;
            }
        }

        /// <summary>Maps the grey of the set texels, divided by the largest magnitude among them, through tone.</summary>
        private static void Scale(FloatImage* img, bool[] set, Func<float, float> tone)
        {
            float max = 0f;
            for (int i = 0; i < set.Length; i++)
                max = set[i] ? Math.Max(max, Math.Abs(img->m_pixels[i * 4])) : max;
            for (int i = 0; i < set.Length; i++)
            {
                float* p = img->m_pixels + i * 4;
                p[0] = p[1] = p[2] = tone(max > 0f ? p[0] / max : 0f);
            }
        }
    }
}
