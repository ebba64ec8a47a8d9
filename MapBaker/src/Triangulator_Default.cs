[Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal struct Triangulator_Default { /* GCHandle of the xNormalPlugins.Triangulator_DefaultPlugin it stands for (an ITriangulator). */ internal nint m_handle;

    /// <summary>
    /// Splits every polygon of mesh into triangles by cutting off one corner at a time. Without
    /// useShortestDiagonal a polygon is fanned from corner 1 (a quad becomes 0,1,3-3,1,2) or, with
    /// invertDiagonal, from corner 0 (1,2,0-0,2,3). With useShortestDiagonal the corner whose two
    /// neighbours are closest goes first (for a quad: the shorter diagonal); a tie goes as invertDiagonal
    /// says.
    /// </summary>
    internal static void Triangulate(xNormalC_SDK_106.PolyMesh mesh, bool useShortestDiagonal, bool invertDiagonal)
    {
        System.Collections.Generic.List<xNormalC_SDK_106.PolyMesh.Face> faces = new System.Collections.Generic.List<xNormalC_SDK_106.PolyMesh.Face>();
        foreach (xNormalC_SDK_106.PolyMesh.Face face in mesh.Faces)
        {
            System.Collections.Generic.List<int> corners = new System.Collections.Generic.List<int>();
            for (int i = 0; i < face.Position.Length; i++)
            {
                corners.Add(i);
            }
            while (corners.Count > 3)
            {
                int cut = invertDiagonal ? 1 : 2;
                if (useShortestDiagonal)
                {
                    float best = Diagonal(mesh, face, corners, cut);
                    for (int j = 0; j < corners.Count; j++)
                    {
                        if (Diagonal(mesh, face, corners, j) < best)
                        {
                            best = Diagonal(mesh, face, corners, j);
                            cut = j;
                        }
                    }
                }
                faces.Add(face.Pick(corners[(cut + corners.Count - 1) % corners.Count], corners[cut], corners[(cut + 1) % corners.Count]));
                corners.RemoveAt(cut);
            }
            faces.Add(face.Pick(corners.ToArray()));
        }
        mesh.Faces.Clear();
        mesh.Faces.AddRange(faces);
    }

    /// <summary>The length of the diagonal left when corner j is cut off.</summary>
    private static float Diagonal(xNormalC_SDK_106.PolyMesh mesh, xNormalC_SDK_106.PolyMesh.Face face, System.Collections.Generic.List<int> corners, int j)
    {
        int n = corners.Count;
        return (mesh.Positions[face.Position[corners[(j + n - 1) % n]]] - mesh.Positions[face.Position[corners[(j + 1) % n]]]).Length;
    }
}

namespace xNormalPlugins
{
    using xNormalC_SDK_106;

    /// <summary>
    /// The default triangulator plug-in that the native Triangulator_Default stands for. Its two
    /// choices come from DefaultTriangulatorOptionsDlg and are kept in the options store for the next
    /// triangulation; both start checked, as the window's boxes do.
    /// </summary>
    internal sealed unsafe class Triangulator_DefaultPlugin : Triangulator
    {
        private IHost* m_host;
        internal bool m_bUseShortestDiagonal;
        internal bool m_bInvertDiagonal;

        internal Triangulator_DefaultPlugin(IHost* host)
        {
            m_host = host;
            m_bUseShortestDiagonal = xNormal.OptionsStore.Get("Triangulator_Default.UseShortestDiagonal") != "False";
            m_bInvertDiagonal = xNormal.OptionsStore.Get("Triangulator_Default.InvertDiagonal") != "False";
        }

        internal override string Name => "Default triangulator";

        internal override System.Guid GUID => new System.Guid("dac488d8-cc09-486a-a37d-0753356e1d07");

        internal override string Description => "Splits polygons into triangles along the shortest or the chosen diagonal";

        internal override bool IsConfigurable => true;

        internal override void Configure(System.Windows.Forms.IWin32Window owner)
        {
            using (xNormal.DefaultTriangulatorOptionsDlg dlg = new xNormal.DefaultTriangulatorOptionsDlg())
            {
                dlg.UseShortestDiagonal.Checked = m_bUseShortestDiagonal;
                dlg.InvertDiagonal.Checked = m_bInvertDiagonal;
                // The window has no buttons: what the boxes show when it closes is the choice.
                dlg.ShowDialog(owner);
                m_bUseShortestDiagonal = dlg.UseShortestDiagonal.Checked;
                m_bInvertDiagonal = dlg.InvertDiagonal.Checked;
            }
            xNormal.OptionsStore.Set("Triangulator_Default.UseShortestDiagonal", m_bUseShortestDiagonal.ToString());
            xNormal.OptionsStore.Set("Triangulator_Default.InvertDiagonal", m_bInvertDiagonal.ToString());
        }

        internal override void Triangulate(PolyMesh mesh)
        {
            Triangulator_Default.Triangulate(mesh, m_bUseShortestDiagonal, m_bInvertDiagonal);
        }
    }
}
