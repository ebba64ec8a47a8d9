using System.Collections.Generic;
using System.Threading.Tasks;
using xNormalC_SDK_106;

namespace xNormal
{
    /// <summary>
    /// The Simple AO tool's occlusion, behind the natives GetHemisphereCosine*, and
    /// GetOcclusionHalfSphereByCols: from each sample point (a texel of the UV layout or a vertex)
    /// nRays rays leave over the cone of the given full angle around the normal (180 = the hemisphere),
    /// spread evenly on a spiral after the distribution (Uniform over the solid angle, Cosine or
    /// CosineSq weighted); the share that hits nothing is the accessibility a (1 open, 0 closed). Rays
    /// start bias along the normal. The value written is
    /// v = clamp(((a + bright) * intensity - 0.5) * contrast + 0.5) ^ (1 / gamma), as grey.
    /// The GPU variants' precision and shadow-map size only chose how the original computed it: the
    /// CPU result is the same.
    /// </summary>
    internal static unsafe class SimpleAO
    {
        /// <summary>The grey AO image of the UV layout; texels outside it get bg, then padding spreads the edges.</summary>
        internal static FloatImage* Image(Geometry geometry, uint nRays, eAO_DISTRIBUTION distribution, float bias, uint padding, float bright, float intensity, float contrast, float gamma, int width, int height, Color bg)
        {
            RayCaster caster = new RayCaster(geometry.Meshes);
            Vector[] dirs = Directions(nRays, distribution, 180f);
            List<(int, PolyMesh, PolyMesh.Face, Vector)> texels = new List<(int, PolyMesh, PolyMesh.Face, Vector)>();
            foreach (PolyMesh mesh in geometry.Meshes)
            {
                UVRasterizer.Rasterize(mesh, width, height, (x, y, face, bary) => texels.Add((y * width + x, mesh, face, bary)));
            }
            FloatImage* img = FloatImage.Create(width, height);
            bool[] set = new bool[width * height];
            for (int i = 0; i < width * height; i++)
            {
                img->m_pixels[i * 4] = bg.r;
                img->m_pixels[i * 4 + 1] = bg.g;
                img->m_pixels[i * 4 + 2] = bg.b;
                img->m_pixels[i * 4 + 3] = bg.a;
            }
            float* pixels = img->m_pixels;
            Parallel.For(0, texels.Count, i =>
            {
                (int t, PolyMesh mesh, PolyMesh.Face face, Vector bary) = texels[i];
                float v = Tone(Accessibility(caster, UVRasterizer.Interpolate(mesh.Positions, face.Position, bary), UVRasterizer.Interpolate(mesh.Normals, face.Normal, bary).Normalized, dirs, bias), bright, intensity, contrast, gamma);
                pixels[t * 4] = pixels[t * 4 + 1] = pixels[t * 4 + 2] = v;
                pixels[t * 4 + 3] = 1f;
                set[t] = true;
            });
            UVRasterizer.Pad(img, set, (int)padding);
            return img;
        }

        /// <summary>Stores the AO of each vertex (position, with the mean normal of its corners) as its colour.</summary>
        internal static void PerVertex(Geometry geometry, uint nRays, eAO_DISTRIBUTION distribution, float bias, float bright, float intensity, float contrast, float gamma, float angle)
        {
            RayCaster caster = new RayCaster(geometry.Meshes);
            Vector[] dirs = Directions(nRays, distribution, angle);
            foreach (PolyMesh mesh in geometry.Meshes)
            {
                Vector[] normals = new Vector[mesh.Positions.Count];
                foreach (PolyMesh.Face face in mesh.Faces)
                {
                    for (int c = 0; c < face.Position.Length; c++)
                    {
                        normals[face.Position[c]] = normals[face.Position[c]] + mesh.Normals[face.Normal[c]];
                    }
                    face.Color = (int[])face.Position.Clone();
                }
                Color[] colors = new Color[normals.Length];
                Parallel.For(0, normals.Length, i =>
                {
                    float v = Tone(Accessibility(caster, mesh.Positions[i], normals[i].Normalized, dirs, bias), bright, intensity, contrast, gamma);
                    colors[i] = new Color { r = v, g = v, b = v, a = 1f };
                });
                mesh.Colors.Clear();
                mesh.Colors.AddRange(colors);
            }
        }

        /// <summary>
        /// GetOcclusionHalfSphereByCols: the per-vertex AO of the mesh file inMesh (exported normals,
        /// scaled) stored as its vertex colours and written as the SBM outMesh; CPU (the cone angle) or
        /// the shadow-map way (the hemisphere). values: scale, bias, bright, intensity, contrast, gamma,
        /// angle, shadow-map width, height, precision. Returns the colours one column per vertex (all
        /// meshes in order) in a one-row image.
        /// </summary>
        internal static FloatImage* HalfSphereByCols(PluginManager* pm, string inMesh, string outMesh, bool useCPU, int distribution, uint nRays, float* values)
        {
            Geometry geometry = MeshLoader.Load(pm, inMesh, 0, values[0]);
            std.GeometryHolder* gc = (std.GeometryHolder*)Module1.NewManagedHolder(geometry, (ulong)sizeof(std.GeometryHolder));
            System.Text.StringBuilder err = new System.Text.StringBuilder();
            IString* pFile = (IString*)Module1.NewManagedHolder(new System.Text.StringBuilder(outMesh), (ulong)sizeof(IString));
            IString* pErr = (IString*)Module1.NewManagedHolder(err, (ulong)sizeof(IString));
            try
            {
                if (useCPU)
                {
                    Module1.GetHemisphereCosineLone(gc, null, nRays, (eAO_DISTRIBUTION)distribution, values[1], values[2], values[3], values[4], values[5], values[6], null);
                }
                else
                {
                    Module1.GetHemisphereCosine(gc, null, nRays, (eAO_DISTRIBUTION)distribution, values[1], 0, values[2], values[3], values[4], values[5], (uint)values[7], (uint)values[8], (uint)values[9], null);
                }
                MeshImporterExporter_sbm.MeshExporter_SBM exporter;
                Module1.MeshExporterSBMExport(&exporter, pFile, (IGeometry*)gc, pErr, null);
                if (err.Length > 0)
                {
                    throw new System.Exception(err.ToString());
                }
            }
            finally
            {
                Module1.FreeManagedHolder(pErr);
                Module1.FreeManagedHolder(pFile);
                Module1.FreeManagedHolder(gc);
            }
            List<Color> colors = new List<Color>();
            geometry.Meshes.ForEach(m => colors.AddRange(m.Colors));
            FloatImage* img = FloatImage.Create(colors.Count, 1);
            for (int i = 0; i < colors.Count; i++)
            {
                *(Color*)(img->m_pixels + i * 4) = colors[i];
            }
            return img;
        }

        /// <summary>The share of the rays from p (normal n) that hit nothing.</summary>
        private static float Accessibility(RayCaster caster, Vector p, Vector n, Vector[] dirs, float bias)
        {
            // The spiral turns by an angle hashed from p, so neighbouring points' rays differ (noise, not bands).
            double turn = System.Math.Sin(p.x * 12.9898 + p.y * 78.233 + p.z * 37.719) * 43758.5453;
            turn = (turn - System.Math.Floor(turn)) * 2.0 * System.Math.PI;
            Vector u = Vector.Cross(System.Math.Abs(n.x) < 0.9f ? new Vector(1f, 0f, 0f) : new Vector(0f, 1f, 0f), n).Normalized;
            Vector t = u * (float)System.Math.Cos(turn) + Vector.Cross(n, u) * (float)System.Math.Sin(turn);
            Vector b = Vector.Cross(n, t);
            Vector origin = p + n * bias;
            int open = 0;
            foreach (Vector d in dirs)
            {
                if (!caster.Occluded(origin, t * d.x + b * d.y + n * d.z, 0f, float.MaxValue))
                {
                    open++;
                }
            }
            return (float)open / dirs.Length;
        }

        private static float Tone(float a, float bright, float intensity, float contrast, float gamma)
        {
            float v = Module1.ClampFloat(((a + bright) * intensity - 0.5f) * contrast + 0.5f, 1f, 0f);
            return (float)System.Math.Pow(v, 1.0 / gamma);
        }

        /// <summary>n directions around +z within the cone of full angle (degrees), after the distribution.</summary>
        internal static Vector[] Directions(uint n, eAO_DISTRIBUTION distribution, float angle)
        {
            double half = System.Math.Min(angle, 180f) * System.Math.PI / 360.0;
            double c = System.Math.Cos(half);
            Vector[] dirs = new Vector[n];
            for (int i = 0; i < n; i++)
            {
                double u = (i + 0.5) / n;
                double cos = distribution == eAO_DISTRIBUTION.Uniform ? 1.0 - u * (1.0 - c)
                    : distribution == eAO_DISTRIBUTION.Cosine ? System.Math.Sqrt(1.0 - u * (1.0 - c * c))
                    : System.Math.Pow(1.0 - u * (1.0 - c * c * c), 1.0 / 3.0);
                double sin = System.Math.Sqrt(System.Math.Max(0.0, 1.0 - cos * cos));
                double phi = i * 2.399963229728653;
                dirs[i] = new Vector((float)(sin * System.Math.Cos(phi)), (float)(sin * System.Math.Sin(phi)), (float)cos);
            }
            return dirs;
        }
    }
}
