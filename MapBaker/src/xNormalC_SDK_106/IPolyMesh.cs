namespace xNormalC_SDK_106
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] [Microsoft.VisualC.MiscellaneousBits(64)] [Microsoft.VisualC.DebugInfoInPDB] [System.Runtime.CompilerServices.NativeCppClass] internal struct IPolyMesh { /* GCHandle of the PolyMesh. */ internal nint m_handle;
        /* The native face records of the SDK (the 3ds Max exporter plug-in names them); opaque here. */
        [System.Runtime.CompilerServices.NativeCppClass] internal struct Face { internal int m_flags; }
        [System.Runtime.CompilerServices.NativeCppClass] internal struct CageFace { internal int m_flags; } }

    /// <summary>
    /// Managed side of IPolyMesh: one mesh as lists of positions, normals, UVs, tangent frames, cage
    /// positions and vertex colours, and polygons whose corners index each list on its own (as OBJ
    /// does). A list may be empty; a face without a list's index array has none of it.
    /// </summary>
    internal sealed class PolyMesh
    {
        internal string Name = "";

        internal readonly System.Collections.Generic.List<Vector> Positions = new System.Collections.Generic.List<Vector>();

        internal readonly System.Collections.Generic.List<Vector> Normals = new System.Collections.Generic.List<Vector>();

        internal readonly System.Collections.Generic.List<Vector> UVs = new System.Collections.Generic.List<Vector>();

        /// <summary>Tangents and binormals, indexed together by Face.TangentBasis.</summary>
        internal readonly System.Collections.Generic.List<Vector> Tangents = new System.Collections.Generic.List<Vector>();

        internal readonly System.Collections.Generic.List<Vector> Binormals = new System.Collections.Generic.List<Vector>();

        internal readonly System.Collections.Generic.List<Vector> Cage = new System.Collections.Generic.List<Vector>();

        internal readonly System.Collections.Generic.List<Color> Colors = new System.Collections.Generic.List<Color>();

        internal readonly System.Collections.Generic.List<Face> Faces = new System.Collections.Generic.List<Face>();

        /// <summary>One polygon: per corner an index into each list (null when the face lacks it).</summary>
        internal sealed class Face
        {
            internal int[] Position;
            internal int[] Normal;
            internal int[] UV;
            internal int[] TangentBasis;
            internal int[] Cage;
            internal int[] Color;

            /// <summary>The face made of the given corners of this one.</summary>
            internal Face Pick(params int[] corners)
            {
                return new Face { Position = Pick(Position, corners), Normal = Pick(Normal, corners), UV = Pick(UV, corners), TangentBasis = Pick(TangentBasis, corners), Cage = Pick(Cage, corners), Color = Pick(Color, corners) };
            }

            private static int[] Pick(int[] indices, int[] corners)
            {
                return indices == null ? null : System.Array.ConvertAll(corners, c => indices[c]);
            }
        }
    }
}
