namespace xNormal
{
    using System.Collections.Generic;
    using System.Linq;
    using xNormalC_SDK_106;

    /// <summary>
    /// The program's own CPU bake, run by the renderer plug-in Renderer_Default. For each visible
    /// lowpoly mesh in list order, its UV triangles are rastered at the output size times the
    /// antialiasing factor (1x, 2x, 4x: 1, 2 or 4 samples a side per texel); the texels are baked
    /// bucket by bucket (the preview's tiles, from the bottom row of buckets up). Per sample a ray
    /// leaves the lowpoly surface from its front ray distance along the interpolated normal (or leaves
    /// the cage towards the surface) and goes on to the back distance; the first hit on a visible
    /// highpoly mesh counts. Then each map finishes its values, fills the unset texels by the edge
    /// padding and the rest by its background, and is saved to the output file name plus its suffix.
    /// A map is a Map subclass added in Maps(); the sample it is given holds the lowpoly frame and the hit.
    /// </summary>
    [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct NormalMapGenerator
    {
        private long _value;

        /// <summary>One ray sample: the lowpoly surface (object space) and what the ray hit.</summary>
        internal struct Sample
        {
            internal Vector Position, Normal, Tangent, Binormal, UV;
            internal HighMesh High;
            internal Vector HitUV;
            /// <summary>The highpoly normal at the hit (the normals override or a normal-map base texture applied).</summary>
            internal Vector HitNormal;
            /// <summary>Distance from the lowpoly surface to the hit along Normal (outwards positive).</summary>
            internal float Height;
            /// <summary>For the maps that cast rays of their own: the hit, the highpoly ray caster and the lowpoly ray's length.</summary>
            internal RayCaster.Hit Hit;
            internal RayCaster Caster;
            internal float RayLength;
        }

        internal sealed class HighMesh
        {
            internal PolyMesh Mesh;
            internal FloatImage* BaseTexture;
            internal bool BaseTextureIsNormalMap;
        }

        private sealed class LowMesh
        {
            internal sLOWPOLY_FILE Row;
            internal PolyMesh Mesh;
            internal RayCaster Blockers;
            internal FloatImage* NormalsOverride;
        }

        /// <summary>One output map. Shade gives a sample's RGBA (false: the sample gives nothing).</summary>
        internal abstract class Map
        {
            internal string File;
            internal FloatImage* Image;
            internal float[] Background = { 0f, 0f, 0f, 0f };
            /// <summary>The lowpoly meshes, for maps that draw the UVs.</summary>
            internal List<PolyMesh> LowMeshes;

            internal abstract bool Shade(ref Sample s, float* rgba);

            /// <summary>Called once every texel is baked, before the padding; set tells the baked texels.</summary>
            internal virtual void Finish(SettingsData s, bool[] set, PluginManager* pm)
            {
            }
        }

        /// <summary>The tangent-space normal map; the fine detail adds the detail map's bumps to it.</summary>
        private sealed class NormalMap : Map
        {
            internal NormalMap()
            {
                Background = new[] { 0.5f, 0.5f, 1f, 0f };
            }

            internal override bool Shade(ref Sample s, float* rgba)
            {
                Vector n = s.HitNormal;
                Vector t = new Vector(Vector.Dot(n, s.Tangent), Vector.Dot(n, s.Binormal), Vector.Dot(n, s.Normal)).Normalized;
                rgba[0] = t.x * 0.5f + 0.5f;
                rgba[1] = t.y * 0.5f + 0.5f;
                rgba[2] = t.z * 0.5f + 0.5f;
                rgba[3] = 1f;
                return true;
            }

            internal override void Finish(SettingsData s, bool[] set, PluginManager* pm)
            {
                if (string.IsNullOrEmpty(s.FineDetailFile))
                    return;
                // The detail normals, of the detail image's heights, tilt the baked ones: the detail's
                // x and y add to the baked x and y, the sum is made unit again.
                FloatImage* detail = ImageIO.LoadImage(pm, s.FineDetailFile);
                Heightmap* hm = Heightmap.Create((Heightmap*)Module1.@new((ulong)sizeof(Heightmap)), detail, Heightmap.eHEIGHT_SOURCE.Gray, false);
                FloatImage* dnm = Heightmap.ToNormalmap(hm, (Heightmap.eKERNEL_TYPE)s.DetailMethod, s.FineDetailScale, true, false, "X+Y+Z+", null);
                Heightmap.Release(hm);
                FloatImage.Release(detail);
                int w = Image->m_width, h = Image->m_height;
                for (int i = 0; i < w * h; i++)
                {
                    if (!set[i])
                        continue;
                    float* p = Image->m_pixels + (long)i * 4;
                    float* d = SamplePixel(dnm, (i % w + 0.5f) / w, 1f - (i / w + 0.5f) / h);
                    Vector n = new Vector(p[0] * 2f - 1f + d[0] * 2f - 1f, p[1] * 2f - 1f + d[1] * 2f - 1f, p[2] * 2f - 1f).Normalized;
                    p[0] = n.x * 0.5f + 0.5f;
                    p[1] = n.y * 0.5f + 0.5f;
                    p[2] = n.z * 0.5f + 0.5f;
                }
                FloatImage.Release(dnm);
            }
        }

        /// <summary>
        /// The height map: heights are mapped to grey by the height options (interactive: the baked
        /// heights' own lowest to highest; manual: min to max; raw: the heights themselves).
        /// </summary>
        private sealed class HeightMap : Map
        {
            internal override bool Shade(ref Sample s, float* rgba)
            {
                rgba[0] = rgba[1] = rgba[2] = s.Height;
                rgba[3] = 1f;
                return true;
            }

            internal override void Finish(SettingsData s, bool[] set, PluginManager* pm)
            {
                System.Drawing.Color back = System.Drawing.Color.FromArgb(s.HeightConfigDlg_HMBackgroundColor);
                Background = new[] { back.R / 255f, back.G / 255f, back.B / 255f, 0f };
                float min = float.MaxValue, max = float.MinValue;
                for (int i = 0; i < set.Length; i++)
                {
                    if (set[i])
                    {
                        min = System.Math.Min(min, Image->m_pixels[i * 4]);
                        max = System.Math.Max(max, Image->m_pixels[i * 4]);
                    }
                }
                if (s.HeightConfigDlg_Normalization == 1)
                {
                    min = s.HeightConfigDlg_NormalizeMin;
                    max = s.HeightConfigDlg_NormalizeMax;
                }
                if (s.HeightConfigDlg_Normalization == 2 || !(max > min))
                    return;
                for (int i = 0; i < set.Length; i++)
                {
                    for (int c = 0; c < 3; c++)
                        Image->m_pixels[i * 4 + c] = (Image->m_pixels[i * 4 + c] - min) / (max - min);
                }
            }
        }

        /// <summary>The highpoly mesh's base texture at the hit.</summary>
        private sealed class BaseTextureMap : Map
        {
            internal override bool Shade(ref Sample s, float* rgba)
            {
                if (s.High.BaseTexture == null)
                    return false;
                float* t = SamplePixel(s.High.BaseTexture, s.HitUV.x, s.HitUV.y);
                for (int c = 0; c < 4; c++)
                    rgba[c] = t[c];
                return true;
            }
        }

        /// <summary>The checked maps, each to the output file name with its suffix.</summary>
        private static List<Map> Maps(SettingsData s)
        {
            List<Map> maps = new List<Map>();
            if (s.GenerateNormalMapChk)
                maps.Add(new NormalMap { File = OutputFile(s, "normals") });
            if (s.GenerateHeightMapChk)
                maps.Add(new HeightMap { File = OutputFile(s, "heights") });
            if (s.GenerateBaseTexChk)
                maps.Add(new BaseTextureMap { File = OutputFile(s, "baseTexBaked") });
            AddRayMaps(s, maps);
            AddDetailMaps(s, maps);
            return maps;
        }

        /// <summary>"out.tga" and "normals" give "out_normals.tga".</summary>
        internal static string OutputFile(SettingsData s, string suffix)
        {
            string extension = System.IO.Path.GetExtension(s.NormalmapFile);
            return s.NormalmapFile.Substring(0, s.NormalmapFile.Length - extension.Length) + "_" + suffix + extension;
        }

        /// <summary>The files Generate writes.</summary>
        internal static List<string> OutputFiles(SettingsData s)
        {
            return Maps(s).ConvertAll(m => m.File);
        }

        /// <summary>Bakes and saves the checked maps; stops (saving nothing) when progress is told to stop.</summary>
        internal static void Generate(SettingsData s, PluginManager* pm, ProgressCallback progress, RenderCallback render)
        {
            PluginRegistry registry = Module1.GetManaged<PluginRegistry>(pm);
            progress = progress ?? new ProgressCallback();
            render = render ?? new RenderCallback();
            List<Map> maps = Maps(s);
            List<HighMesh> highs = new List<HighMesh>();
            List<LowMesh> lows = new List<LowMesh>();
            int w = s.NormalmapWidth, h = s.NormalmapHeight, k = 1 << s.AA, bucket = s.BucketSize;
            try
            {
                progress.Report(0f, "Loading the meshes");
                foreach (sHIGHPOLY_FILE row in s.HighpolyFiles)
                {
                    if (!row.HighPoly_Visible)
                        continue;
                    foreach (PolyMesh mesh in MeshLoader.Load(pm, row.HighPoly_File, (uint)row.Highpoly_SmoothNormals, row.Highpoly_Scale, row.HighPoly_PositionOffset).Meshes)
                    {
                        HighMesh high = new HighMesh { Mesh = mesh, BaseTextureIsNormalMap = row.HighPoly_BaseTexture_IsTSNM };
                        if (!string.IsNullOrEmpty(row.HighPoly_BaseTexture))
                            high.BaseTexture = ImageIO.LoadImage(pm, row.HighPoly_BaseTexture);
                        if (high.BaseTexture != null && high.BaseTextureIsNormalMap)
                            registry.Of<TangentBasisCalculator>().First().Calculate(mesh);
                        highs.Add(high);
                    }
                }
                foreach (sLOWPOLY_FILE row in s.LowpolyFiles)
                {
                    if (!row.LowPoly_Visible)
                        continue;
                    Geometry cage = row.LowPoly_Use_Cage && !string.IsNullOrEmpty(row.LowPoly_CageFile) ? MeshLoader.Load(pm, row.LowPoly_CageFile, 0u, row.Lowpoly_Scale, row.LowPoly_PosOffset) : null;
                    Geometry geometry = MeshLoader.Load(pm, row.LowPoly_File, (uint)row.LowPoly_Smooth_Normals, row.Lowpoly_Scale, row.LowPoly_PosOffset);
                    for (int m = 0; m < geometry.Meshes.Count; m++)
                    {
                        PolyMesh mesh = geometry.Meshes[m];
                        registry.Of<TangentBasisCalculator>().First().Calculate(mesh);
                        if (cage != null)
                        {
                            // The cage file has the mesh's faces in the same order.
                            mesh.Cage.Clear();
                            mesh.Cage.AddRange(cage.Meshes[m].Positions);
                            for (int f = 0; f < mesh.Faces.Count; f++)
                                mesh.Faces[f].Cage = cage.Meshes[m].Faces[f].Position;
                        }
                        LowMesh low = new LowMesh { Row = row, Mesh = mesh };
                        if (!string.IsNullOrEmpty(row.Lowpoly_BlockersFile))
                            low.Blockers = new RayCaster(MeshLoader.Load(pm, row.Lowpoly_BlockersFile, 0u, row.Lowpoly_Scale, row.LowPoly_PosOffset).Meshes);
                        if (!string.IsNullOrEmpty(row.LowPoly_HighpolyNormalsOverride))
                            low.NormalsOverride = ImageIO.LoadImage(pm, row.LowPoly_HighpolyNormalsOverride);
                        lows.Add(low);
                    }
                }
                progress.Report(0f, "Building the ray tracing structure");
                RayCaster caster = new RayCaster(highs.ConvertAll(hm => hm.Mesh));
                Dictionary<PolyMesh, HighMesh> byMesh = new Dictionary<PolyMesh, HighMesh>();
                foreach (HighMesh high in highs)
                    byMesh[high.Mesh] = high;
                maps.ForEach(m => m.LowMeshes = lows.ConvertAll(l => l.Mesh));

                // Which lowpoly face covers each sample (later meshes of the list over earlier ones).
                int sw = w * k, sh = h * k;
                LowMesh[] sampleLow = new LowMesh[sw * sh];
                PolyMesh.Face[] sampleFace = new PolyMesh.Face[sw * sh];
                Vector[] sampleBary = new Vector[sw * sh];
                foreach (LowMesh low in lows)
                {
                    UVRasterizer.Rasterize(low.Mesh, sw, sh, (x, y, face, bary) =>
                    {
                        sampleLow[y * sw + x] = low;
                        sampleFace[y * sw + x] = face;
                        sampleBary[y * sw + x] = bary;
                    });
                }

                foreach (Map map in maps)
                    map.Image = FloatImage.Create(w, h);
                bool[][] set = maps.ConvertAll(m => new bool[w * h]).ToArray();
                render.CreatePreview((uint)w, (uint)h, (uint)bucket);
                int bx = (w + bucket - 1) / bucket, by = (h + bucket - 1) / bucket, done = 0;
                System.Threading.Tasks.Parallel.For(0, bx * by, new System.Threading.Tasks.ParallelOptions { MaxDegreeOfParallelism = System.Environment.ProcessorCount }, (b, state) =>
                {
                    if (progress.MustStop)
                    {
                        state.Stop();
                        return;
                    }
                    // Buckets from the bottom row up; tiles are told bottom-up, as the preview expects.
                    int x0 = b % bx * bucket, y1 = h - b / bx * bucket, y0 = System.Math.Max(0, y1 - bucket);
                    uint thread = (uint)System.Threading.Thread.CurrentThread.ManagedThreadId;
                    render.TileActivate((uint)x0, (uint)(h - y1), thread);
                    float* sum = stackalloc float[4];
                    float* rgba = stackalloc float[4];
                    for (int y = y0; y < y1; y++)
                    {
                        for (int x = x0; x < System.Math.Min(w, x0 + bucket); x++)
                        {
                            for (int m = 0; m < maps.Count; m++)
                            {
                                sum[0] = sum[1] = sum[2] = sum[3] = 0f;
                                int count = 0;
                                for (int j = 0; j < k * k; j++)
                                {
                                    int i = (y * k + j / k) * sw + x * k + j % k;
                                    Sample smp;
                                    if (sampleFace[i] != null && Cast(s, caster, byMesh, sampleLow[i], sampleFace[i], sampleBary[i], out smp) && maps[m].Shade(ref smp, rgba))
                                    {
                                        for (int c = 0; c < 4; c++)
                                            sum[c] += rgba[c];
                                        count++;
                                    }
                                }
                                if (count > 0)
                                {
                                    float* p = maps[m].Image->m_pixels + ((long)y * w + x) * 4;
                                    for (int c = 0; c < 4; c++)
                                        p[c] = sum[c] / count;
                                    set[m][y * w + x] = true;
                                }
                            }
                        }
                    }
                    if (maps.Count > 0)
                    {
                        // The first map's part of the bucket, for the preview.
                        FloatImage* tile = FloatImage.Create(System.Math.Min(w, x0 + bucket) - x0, y1 - y0);
                        for (int y = 0; y < tile->m_height; y++)
                        {
                            for (int c = 0; c < tile->m_width * 4; c++)
                                tile->m_pixels[(long)y * tile->m_width * 4 + c] = maps[0].Image->m_pixels[((long)(y0 + y) * w + x0) * 4 + c];
                        }
                        render.TileRender((uint)x0, (uint)(h - y1), thread, tile);
                        FloatImage.Release(tile);
                    }
                    int n = System.Threading.Interlocked.Increment(ref done);
                    progress.Report((float)n / (bx * by), "Rendering the maps");
                });
                if (progress.MustStop)
                    return;
                for (int m = 0; m < maps.Count; m++)
                {
                    progress.Report(1f, "Saving " + maps[m].File);
                    maps[m].Finish(s, set[m], pm);
                    UVRasterizer.Pad(maps[m].Image, set[m], s.EdgePadding);
                    for (int i = 0; i < w * h; i++)
                    {
                        for (int c = 0; c < 4 && !set[m][i]; c++)
                            maps[m].Image->m_pixels[(long)i * 4 + c] = maps[m].Background[c];
                    }
                    ImageIO.SaveImage(pm, maps[m].Image, maps[m].File);
                }
                if (maps.Count > 0)
                    render.FinalImage(maps[0].Image);
            }
            finally
            {
                foreach (Map map in maps)
                    FloatImage.Release(map.Image);
                foreach (HighMesh high in highs)
                    FloatImage.Release(high.BaseTexture);
                foreach (LowMesh low in lows)
                    FloatImage.Release(low.NormalsOverride);
            }
        }

        /// <summary>Casts the ray of one lowpoly sample; false when it reaches no highpoly mesh.</summary>
        private static bool Cast(SettingsData s, RayCaster caster, Dictionary<PolyMesh, HighMesh> byMesh, LowMesh low, PolyMesh.Face face, Vector bary, out Sample smp)
        {
            PolyMesh mesh = low.Mesh;
            smp = new Sample();
            smp.Position = UVRasterizer.Interpolate(mesh.Positions, face.Position, bary);
            smp.Normal = UVRasterizer.Interpolate(mesh.Normals, face.Normal, bary).Normalized;
            smp.Tangent = UVRasterizer.Interpolate(mesh.Tangents, face.TangentBasis, bary).Normalized;
            smp.Binormal = UVRasterizer.Interpolate(mesh.Binormals, face.TangentBasis, bary).Normalized;
            smp.UV = UVRasterizer.Interpolate(mesh.UVs, face.UV, bary);
            float front = low.Row.LowPoly_Maximum_Uniform_Ray_Front_Distance, back = low.Row.LowPoly_Maximum_Uniform_Ray_Back_Distance;
            Vector origin = smp.Position + smp.Normal * front, dir = smp.Normal * -1f;
            float max = front + back;
            if (low.Row.LowPoly_Use_Cage && face.Cage != null)
            {
                // From the cage towards the surface, then on by the back distance.
                origin = UVRasterizer.Interpolate(mesh.Cage, face.Cage, bary);
                Vector toSurface = smp.Position - origin;
                front = toSurface.Length;
                dir = front > 1e-6f ? toSurface * (1f / front) : dir;
                max = front + back;
            }
            RayCaster.Hit hit;
            bool found = Trace(s, caster, low, origin, dir, max, true, out hit);
            if (!found && s.NormalmapClosestIfFails)
            {
                // The nearest surface either way from the lowpoly one, at any distance.
                RayCaster.Hit other;
                bool outwards = Trace(s, caster, low, smp.Position, smp.Normal, float.MaxValue, false, out other);
                found = Trace(s, caster, low, smp.Position, smp.Normal * -1f, float.MaxValue, true, out hit);
                if (outwards && (!found || other.Distance < hit.Distance))
                {
                    hit = other;
                    origin = smp.Position;
                    dir = smp.Normal;
                    found = true;
                }
                else if (found)
                {
                    origin = smp.Position;
                    dir = smp.Normal * -1f;
                }
            }
            if (!found)
                return false;
            Vector at = origin + dir * hit.Distance;
            smp.Height = Vector.Dot(at - smp.Position, smp.Normal);
            smp.High = byMesh[hit.Mesh];
            smp.Hit = hit;
            smp.Caster = caster;
            smp.RayLength = max;
            smp.HitNormal = UVRasterizer.Interpolate(hit.Mesh.Normals, hit.Face.Normal, hit.Bary).Normalized;
            if (hit.Face.UV != null)
                smp.HitUV = UVRasterizer.Interpolate(hit.Mesh.UVs, hit.Face.UV, hit.Bary);
            if (low.NormalsOverride != null)
                smp.HitNormal = Decode(SamplePixel(low.NormalsOverride, smp.UV.x, smp.UV.y), low.Row.Lowpoly_HighpolyNormalsOverrideTangentSpace, smp.Tangent, smp.Binormal, smp.Normal, smp.HitNormal);
            else if (smp.High.BaseTextureIsNormalMap && smp.High.BaseTexture != null && hit.Face.TangentBasis != null)
                smp.HitNormal = Decode(SamplePixel(smp.High.BaseTexture, smp.HitUV.x, smp.HitUV.y), true, UVRasterizer.Interpolate(hit.Mesh.Tangents, hit.Face.TangentBasis, hit.Bary).Normalized,
                    UVRasterizer.Interpolate(hit.Mesh.Binormals, hit.Face.TangentBasis, hit.Bary).Normalized, smp.HitNormal, smp.HitNormal);
            return true;
        }

        /// <summary>
        /// The first hit within max along dir that is not discarded: with discard back faces on, a hit
        /// on a face turned away from the lowpoly surface is passed through. A blockers hit before it
        /// makes the ray fail. inwards tells the ray runs against the lowpoly normal.
        /// </summary>
        private static bool Trace(SettingsData s, RayCaster caster, LowMesh low, Vector origin, Vector dir, float max, bool inwards, out RayCaster.Hit hit)
        {
            float min = 0f;
            while (caster.Closest(origin, dir, min, max, out hit))
            {
                if (s.NormalmapDiscardBackFacesHits && hit.BackFace == inwards)
                {
                    min = hit.Distance + 1e-5f;
                    continue;
                }
                return low.Blockers == null || !low.Blockers.Occluded(origin, dir, 0f, hit.Distance);
            }
            return false;
        }

        /// <summary>A normal-map pixel as a normal: in the frame t, b, n when tangent space, else as it is.</summary>
        private static Vector Decode(float* p, bool tangentSpace, Vector t, Vector b, Vector n, Vector fallback)
        {
            Vector v = new Vector(p[0] * 2f - 1f, p[1] * 2f - 1f, p[2] * 2f - 1f);
            v = tangentSpace ? t * v.x + b * v.y + n * v.z : v;
            return v.Length > 0f ? v.Normalized : fallback;
        }

        /// <summary>The pixel nearest to the UV (wrapped; v = 0 is the bottom row).</summary>
        internal static float* SamplePixel(FloatImage* img, float u, float v)
        {
            int x = (int)System.Math.Floor(u * img->m_width), y = (int)System.Math.Floor((1f - v) * img->m_height);
            x = (x % img->m_width + img->m_width) % img->m_width;
            y = (y % img->m_height + img->m_height) % img->m_height;
            return img->m_pixels + ((long)y * img->m_width + x) * 4;
        }
    }
}
