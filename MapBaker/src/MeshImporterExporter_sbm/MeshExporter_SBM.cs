// The SBM file, the program's own binary mesh (all numbers little-endian; int = 32-bit signed,
// float = 32-bit IEEE):
//   header    4 bytes "SBM\0", int version (1), int mesh count
//   per mesh  int name length in bytes, the name in UTF-8;
//             seven lists, each an int count then its items: positions, normals, UVs (u, v, w),
//             tangents, binormals, cage positions (3 floats each), vertex colours (r, g, b, a floats);
//             tangents and binormals have the same count;
//             int face count, then per face: int corner count, then for each of positions, normals,
//             UVs, tangent basis (indexing tangents and binormals together), cage and vertex colours
//             whose list is not empty, one int index per corner (-1 in every corner of a face that
//             lacks it).
namespace MeshImporterExporter_sbm { [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal struct MeshExporter_SBM { private long _value;

    private static readonly byte[] Magic = { (byte)'S', (byte)'B', (byte)'M', 0 };

    private const int Version = 1;

    internal static void Write(string path, xNormalC_SDK_106.Geometry geometry)
    {
        using (System.IO.BinaryWriter w = new System.IO.BinaryWriter(System.IO.File.Create(path)))
        {
            w.Write(Magic);
            w.Write(Version);
            w.Write(geometry.Meshes.Count);
            foreach (xNormalC_SDK_106.PolyMesh mesh in geometry.Meshes)
            {
                byte[] name = System.Text.Encoding.UTF8.GetBytes(mesh.Name);
                w.Write(name.Length);
                w.Write(name);
                foreach (System.Collections.Generic.List<xNormalC_SDK_106.Vector> list in new[] { mesh.Positions, mesh.Normals, mesh.UVs, mesh.Tangents, mesh.Binormals, mesh.Cage })
                {
                    w.Write(list.Count);
                    foreach (xNormalC_SDK_106.Vector v in list)
                    {
                        w.Write(v.x);
                        w.Write(v.y);
                        w.Write(v.z);
                    }
                }
                w.Write(mesh.Colors.Count);
                foreach (xNormalC_SDK_106.Color c in mesh.Colors)
                {
                    w.Write(c.r);
                    w.Write(c.g);
                    w.Write(c.b);
                    w.Write(c.a);
                }
                w.Write(mesh.Faces.Count);
                foreach (xNormalC_SDK_106.PolyMesh.Face face in mesh.Faces)
                {
                    w.Write(face.Position.Length);
                    int[][] indices = { face.Position, face.Normal, face.UV, face.TangentBasis, face.Cage, face.Color };
                    for (int i = 0; i < indices.Length; i++)
                    {
                        if (Present(mesh, i))
                        {
                            for (int c = 0; c < face.Position.Length; c++)
                            {
                                w.Write(indices[i] == null ? -1 : indices[i][c]);
                            }
                        }
                    }
                }
            }
        }
    }

    internal static xNormalC_SDK_106.Geometry Read(string path)
    {
        xNormalC_SDK_106.Geometry geometry = new xNormalC_SDK_106.Geometry();
        using (System.IO.BinaryReader r = new System.IO.BinaryReader(System.IO.File.OpenRead(path)))
        {
            byte[] magic = r.ReadBytes(4);
            if (magic.Length != 4 || magic[0] != Magic[0] || magic[1] != Magic[1] || magic[2] != Magic[2] || magic[3] != Magic[3] || r.ReadInt32() != Version)
            {
                throw new System.IO.InvalidDataException(path + " is not an SBM file of version " + Version);
            }
            int meshes = r.ReadInt32();
            for (int m = 0; m < meshes; m++)
            {
                xNormalC_SDK_106.PolyMesh mesh = new xNormalC_SDK_106.PolyMesh();
                mesh.Name = System.Text.Encoding.UTF8.GetString(r.ReadBytes(r.ReadInt32()));
                foreach (System.Collections.Generic.List<xNormalC_SDK_106.Vector> list in new[] { mesh.Positions, mesh.Normals, mesh.UVs, mesh.Tangents, mesh.Binormals, mesh.Cage })
                {
                    for (int n = r.ReadInt32(); n > 0; n--)
                    {
                        list.Add(new xNormalC_SDK_106.Vector(r.ReadSingle(), r.ReadSingle(), r.ReadSingle()));
                    }
                }
                for (int n = r.ReadInt32(); n > 0; n--)
                {
                    xNormalC_SDK_106.Color c;
                    c.r = r.ReadSingle();
                    c.g = r.ReadSingle();
                    c.b = r.ReadSingle();
                    c.a = r.ReadSingle();
                    mesh.Colors.Add(c);
                }
                for (int n = r.ReadInt32(); n > 0; n--)
                {
                    int corners = r.ReadInt32();
                    int[][] indices = new int[6][];
                    for (int i = 0; i < indices.Length; i++)
                    {
                        if (Present(mesh, i))
                        {
                            indices[i] = new int[corners];
                            for (int c = 0; c < corners; c++)
                            {
                                indices[i][c] = r.ReadInt32();
                            }
                            if (indices[i][0] == -1)
                            {
                                indices[i] = null;
                            }
                        }
                    }
                    mesh.Faces.Add(new xNormalC_SDK_106.PolyMesh.Face { Position = indices[0], Normal = indices[1], UV = indices[2], TangentBasis = indices[3], Cage = indices[4], Color = indices[5] });
                }
                geometry.Meshes.Add(mesh);
            }
        }
        return geometry;
    }

    /// <summary>Whether the list behind index array i (file order) has items, so that faces carry its indices.</summary>
    private static bool Present(xNormalC_SDK_106.PolyMesh mesh, int i)
    {
        return new[] { mesh.Positions.Count, mesh.Normals.Count, mesh.UVs.Count, mesh.Tangents.Count, mesh.Cage.Count, mesh.Colors.Count }[i] > 0;
    }
} }

namespace MeshImporterExporter_sbm
{
    using xNormalC_SDK_106;

    internal sealed class MeshImporter_SBM : MeshImporter
    {
        internal override string Name => "SBM mesh importer";

        internal override System.Guid GUID => new System.Guid("3df6ad77-b8df-4fe4-a0e4-151d03cfcfff");

        internal override string Description => "MapBaker binary meshes";

        internal override string[] Extensions => new string[] { "sbm" };

        internal override Geometry Load(string path)
        {
            return MeshExporter_SBM.Read(path);
        }
    }

    /// <summary>The SBM exporter plug-in; the native MeshExporter_SBM holds the writer.</summary>
    internal sealed class MeshExporter_SBMPlugin : MeshExporter
    {
        internal override string Name => "SBM mesh exporter";

        internal override System.Guid GUID => new System.Guid("be9852cb-79ea-413f-b06e-0fbfad6d72dd");

        internal override string Description => "MapBaker binary meshes";

        internal override string[] Extensions => new string[] { "sbm" };

        internal override void Save(Geometry geometry, string path)
        {
            MeshExporter_SBM.Write(path, geometry);
        }
    }
}
