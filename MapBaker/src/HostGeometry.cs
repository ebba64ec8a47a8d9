[Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal struct HostGeometry { /* GCHandle of the xNormalC_SDK_106.Geometry it holds (HostGeometry is the host's IGeometry). */ internal nint m_handle;

    /// <summary>OffsetCoords: scales every position and cage position by scale.</summary>
    internal static void OffsetCoords(xNormalC_SDK_106.Geometry geometry, float scale)
    {
        foreach (xNormalC_SDK_106.PolyMesh mesh in geometry.Meshes)
        {
            for (int i = 0; i < mesh.Positions.Count; i++)
            {
                mesh.Positions[i] = mesh.Positions[i] * scale;
            }
            for (int i = 0; i < mesh.Cage.Count; i++)
            {
                mesh.Cage[i] = mesh.Cage[i] * scale;
            }
        }
    }

    /// <summary>
    /// The smooth normals choice of the tools: 0 uses the exported normals (a mesh without them gets
    /// averaged ones), 1 averages the normals of the faces around each position, 2 gives each face its
    /// own normal. New normals drop the tangent frames built on the old ones.
    /// </summary>
    internal static void SmoothNormals(xNormalC_SDK_106.Geometry geometry, uint mode)
    {
        foreach (xNormalC_SDK_106.PolyMesh mesh in geometry.Meshes)
        {
            if (mode == 0 && mesh.Faces.TrueForAll(f => f.Normal != null))
            {
                continue;
            }
            mesh.Normals.Clear();
            xNormalC_SDK_106.Vector[] sums = new xNormalC_SDK_106.Vector[mesh.Positions.Count];
            foreach (xNormalC_SDK_106.PolyMesh.Face face in mesh.Faces)
            {
                // Newell's normal: its length is twice the face's area, so larger faces weigh more.
                xNormalC_SDK_106.Vector n = new xNormalC_SDK_106.Vector();
                for (int i = 0; i < face.Position.Length; i++)
                {
                    n = n + xNormalC_SDK_106.Vector.Cross(mesh.Positions[face.Position[i]], mesh.Positions[face.Position[(i + 1) % face.Position.Length]]);
                }
                if (mode == 2)
                {
                    face.Normal = new int[face.Position.Length];
                    for (int i = 0; i < face.Normal.Length; i++)
                    {
                        face.Normal[i] = mesh.Normals.Count;
                    }
                    mesh.Normals.Add(n.Normalized);
                }
                else
                {
                    foreach (int p in face.Position)
                    {
                        sums[p] = sums[p] + n;
                    }
                    face.Normal = (int[])face.Position.Clone();
                }
                face.TangentBasis = null;
            }
            if (mode != 2)
            {
                foreach (xNormalC_SDK_106.Vector sum in sums)
                {
                    mesh.Normals.Add(sum.Normalized);
                }
            }
            mesh.Tangents.Clear();
            mesh.Binormals.Clear();
        }
    }
}
