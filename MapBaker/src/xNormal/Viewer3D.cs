namespace xNormal
{
    using System.Collections.Generic;
    using xNormalC_SDK_106;

    /// <summary>
    /// The 3D viewer behind the native IViewer3D (CreateViewer3D): the visible meshes of the settings,
    /// loaded by the mesh importers with their scale and smooth normals, each with the textures of its
    /// row loaded by the image importers (a highpoly mesh its base texture, a lowpoly mesh its material
    /// textures; a lowpoly mesh with a normal map gets its tangent basis from the given calculator);
    /// the options; and the default graphics driver, which Run hands the scene to. The width and
    /// height are the video mode's (with dual view it spans both screens).
    /// </summary>
    internal sealed unsafe class Viewer3D
    {
        internal sealed class Texture
        {
            internal string Slot, File;
            internal FloatImage* Image;
        }

        internal sealed class Mesh
        {
            internal string File;
            internal bool Highpoly;
            internal float Scale;
            internal Geometry Geometry;
            internal readonly List<Texture> Textures = new List<Texture>();
            /// <summary>A lowpoly mesh's row: the rest of its material (normal map type, swizzles, transparency, ...).</summary>
            internal sLOWPOLY_FILE Material;
        }

        internal GraphicsDrv Driver;
        internal float Width, Height;
        internal bool Windowed, GamePad;
        internal readonly List<Mesh> Meshes = new List<Mesh>();

        internal static IViewer3D* Create(Settings* settings, float width, float height, PluginManager* pm, ITangentBasisCalculator* tbc, bool windowed, bool gamePad)
        {
            SettingsData s = Module1.GetManaged<SettingsData>(settings);
            Viewer3D viewer = new Viewer3D { Driver = Module1.GetManaged<PluginRegistry>(pm).Default<GraphicsDrv>("DefaultGraphicDriver"), Width = width, Height = height, Windowed = windowed, GamePad = gamePad };
            IViewer3D* native = (IViewer3D*)Module1.NewManagedHolder(viewer, (ulong)sizeof(IViewer3D));
            try
            {
                foreach (sHIGHPOLY_FILE row in s.HighpolyFiles)
                {
                    if (row.HighPoly_Visible)
                        viewer.Add(pm, row.HighPoly_File, true, row.Highpoly_Scale, row.HighPoly_PositionOffset, row.Highpoly_SmoothNormals, "Base", row.HighPoly_BaseTexture);
                }
                foreach (sLOWPOLY_FILE row in s.LowpolyFiles)
                {
                    if (!row.LowPoly_Visible)
                        continue;
                    Mesh mesh = viewer.Add(pm, row.LowPoly_File, false, row.Lowpoly_Scale, row.LowPoly_PosOffset, row.LowPoly_Smooth_Normals, "Base", row.LowPoly_BaseTex, "Normal", row.LowPoly_NormTex,
                        "Height", row.LowPoly_HeightTex, "Occlusion / light map", row.LowPoly_LMAOTex, "Reflection", row.LowPoly_ReflectTex, "Gloss", row.LowPoly_GlossTex, "Emissive", row.LowPoly_EmissiveTex,
                        "Specular", row.LowPoly_SpecTex, "Diffuse GI", row.LowPoly_DiffuseGITex, "Vector displacement", row.LowPoly_VectDispTex);
                    mesh.Material = row;
                    foreach (PolyMesh part in mesh.Geometry.Meshes)
                    {
                        if (!string.IsNullOrEmpty(row.LowPoly_NormTex) && part.Faces.TrueForAll(f => f.UV != null))
                            Module1.GetManaged<TangentBasisCalculator>(tbc).Calculate(part);
                    }
                }
            }
            catch
            {
                Release(native);
                throw;
            }
            return native;
        }

        /// <summary>Loads a mesh and the textures of its slots (pairs of slot name and file; an empty file is no texture).</summary>
        private Mesh Add(PluginManager* pm, string file, bool highpoly, float scale, string offset, int smoothNormals, params string[] textures)
        {
            Mesh mesh = new Mesh { File = file, Highpoly = highpoly, Scale = scale, Geometry = MeshLoader.Load(pm, file, (uint)smoothNormals, scale, offset) };
            Meshes.Add(mesh);
            for (int i = 0; i < textures.Length; i += 2)
            {
                if (!string.IsNullOrEmpty(textures[i + 1]))
                    mesh.Textures.Add(new Texture { Slot = textures[i], File = textures[i + 1], Image = ImageIO.LoadImage(pm, textures[i + 1]) });
            }
            return mesh;
        }

        /// <summary>Shows the scene until the user closes the viewer.</summary>
        internal void Run(System.Windows.Forms.IWin32Window owner)
        {
            Driver.Run(this, owner);
        }

        /// <summary>Frees the viewer made by Create, its textures with it; nothing for null.</summary>
        internal static void Release(IViewer3D* native)
        {
            Viewer3D viewer = Module1.GetManaged<Viewer3D>(native);
            foreach (Mesh mesh in viewer?.Meshes ?? new List<Mesh>())
            {
                foreach (Texture texture in mesh.Textures)
                    FloatImage.Release(texture.Image);
            }
            Module1.FreeManagedHolder(native);
        }
    }
}
