[Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal struct CMIKK_TangentBasisCalculator { /* GCHandle of the xNormalPlugins.CMIKK_TangentBasisCalculatorPlugin it stands for (an ITangentBasisCalculator). */ internal nint m_handle;

    /// <summary>The calculator's native options block (the 3ds Max exporter plug-in names it); this calculator has none.</summary>
    [System.Runtime.CompilerServices.NativeCppClass] internal struct Options { private int m_unused; }

    /// <summary>
    /// Fills the tangent frames of mesh: one per distinct position/normal/UV corner, from the UV
    /// directions of the faces around it, made perpendicular to the normal; the binormal is
    /// normal x tangent, flipped where the UVs are mirrored.
    /// </summary>
    internal static void Calculate(xNormalC_SDK_106.PolyMesh mesh)
    {
        System.Collections.Generic.Dictionary<(int, int, int), int> frames = new System.Collections.Generic.Dictionary<(int, int, int), int>();
        System.Collections.Generic.List<xNormalC_SDK_106.Vector> tangents = new System.Collections.Generic.List<xNormalC_SDK_106.Vector>();
        System.Collections.Generic.List<xNormalC_SDK_106.Vector> binormals = new System.Collections.Generic.List<xNormalC_SDK_106.Vector>();
        System.Collections.Generic.List<int> normals = new System.Collections.Generic.List<int>();
        foreach (xNormalC_SDK_106.PolyMesh.Face face in mesh.Faces)
        {
            // Every corner needs a normal and a UV index to form its frame key below, so a face
            // without either stops the whole mesh.
            if (face.Normal == null || face.UV == null)
            {
                throw new System.Exception("The tangent basis needs normals and UVs on every face of the mesh " + mesh.Name);
            }
            // The face's UV directions in space, from its first three corners.
            xNormalC_SDK_106.Vector e1 = mesh.Positions[face.Position[1]] - mesh.Positions[face.Position[0]];
            xNormalC_SDK_106.Vector e2 = mesh.Positions[face.Position[2]] - mesh.Positions[face.Position[0]];
            xNormalC_SDK_106.Vector uv1 = mesh.UVs[face.UV[1]] - mesh.UVs[face.UV[0]];
            xNormalC_SDK_106.Vector uv2 = mesh.UVs[face.UV[2]] - mesh.UVs[face.UV[0]];
            // The UV-determinant divisor is left out because normalizing removes its size. Its
            // sign is restored below.
            xNormalC_SDK_106.Vector t = (e1 * uv2.y - e2 * uv1.y).Normalized;
            xNormalC_SDK_106.Vector b = (e2 * uv1.x - e1 * uv2.x).Normalized;
            // A negative UV determinant means the face's UVs are mirrored. Normalizing dropped the
            // sign that dividing by it would have applied.
            if (uv1.x * uv2.y - uv2.x * uv1.y < 0f)
            {
                t = t * -1f;
                b = b * -1f;
            }
            face.TangentBasis = new int[face.Position.Length];
            for (int c = 0; c < face.Position.Length; c++)
            {
                (int, int, int) key = (face.Position[c], face.Normal[c], face.UV[c]);
                // Corners share a frame only when position, normal and UV all match, so a UV or
                // normal seam splits the frame.
                if (!frames.TryGetValue(key, out int frame))
                {
                    frame = tangents.Count;
                    frames.Add(key, frame);
                    tangents.Add(new xNormalC_SDK_106.Vector());
                    binormals.Add(new xNormalC_SDK_106.Vector());
                    normals.Add(face.Normal[c]);
                }
                // Unit directions are summed, so each face counts the same whatever its area.
                tangents[frame] = tangents[frame] + t;
                binormals[frame] = binormals[frame] + b;
                face.TangentBasis[c] = frame;
            }
        }
        // Frames are appended in the order they were numbered, so each TangentBasis index equals
        // the position in these lists.
        mesh.Tangents.Clear();
        mesh.Binormals.Clear();
        for (int i = 0; i < tangents.Count; i++)
        {
            xNormalC_SDK_106.Vector n = mesh.Normals[normals[i]].Normalized;
            // Removing the part along the normal makes the tangent perpendicular to it.
            xNormalC_SDK_106.Vector t = (tangents[i] - n * xNormalC_SDK_106.Vector.Dot(n, tangents[i])).Normalized;
            xNormalC_SDK_106.Vector b = xNormalC_SDK_106.Vector.Cross(n, t);
            mesh.Tangents.Add(t);
            // The binormal stays normal x tangent, flipped to point the way the summed face
            // binormals do, which keeps mirrored UVs mirrored.
            mesh.Binormals.Add(xNormalC_SDK_106.Vector.Dot(b, binormals[i]) < 0f ? b * -1f : b);
        }
    }
}

namespace xNormalPlugins
{
    using xNormalC_SDK_106;

    /// <summary>The tangent basis calculator plug-in that the native CMIKK_TangentBasisCalculator stands for.</summary>
    internal sealed class CMIKK_TangentBasisCalculatorPlugin : TangentBasisCalculator
    {
        internal override string Name => "Tangent basis calculator";

        /// <summary>
        /// The GUID is a fixed value, so every call returns the same one.
        /// </summary>
        internal override System.Guid GUID => new System.Guid("ef82193c-a1d1-4eaf-af24-679546dc443f");

        internal override string Description => "Per-vertex tangent frames from positions, normals and UVs";

        internal override void Calculate(PolyMesh mesh)
        {
            CMIKK_TangentBasisCalculator.Calculate(mesh);
        }
    }
}
