/*
 * Parses a Wavefront OBJ text file line by line into one PolyMesh inside a Geometry. Each line is
 * split on spaces and tabs. Its first token selects a position, a texture coordinate, a normal or
 * a face; any other line is ignored. Face indices are turned into 0-based ones against the counts
 * read so far, so negative indices count back from the entries above that face. Vertex colours
 * travel with positions: every position gets one, and the whole set is dropped at the end unless
 * at least one line carried colours.
 */
namespace xNormalPlugins
{
    using xNormalC_SDK_106;

    /// <summary>
    /// The program's own OBJ reader: positions (with vertex colours when a "v" line carries r g b
    /// after x y z), UVs, normals and polygons, as one mesh; other statements are skipped.
    /// </summary>
    internal sealed class MeshImporter_OBJ : MeshImporter
    {
        internal override string Name => "OBJ mesh importer";

        internal override System.Guid GUID => new System.Guid("23a74041-040c-4289-810a-918d82e2d533");

        internal override string Description => "Wavefront OBJ meshes";

        internal override string[] Extensions => new string[] { "obj" };

        internal override Geometry Load(string path)
        {
            // The mesh takes the file name without folder or extension, so "models/box.obj" gives
            // "box".
            PolyMesh mesh = new PolyMesh { Name = System.IO.Path.GetFileNameWithoutExtension(path) };
            // Set as soon as any "v" line carries a colour, and never cleared again.
            bool colors = false;
            foreach (string line in System.IO.File.ReadAllLines(path))
            {
                // RemoveEmptyEntries turns runs of spaces and tabs into single separators. A blank
                // or whitespace-only line gives no tokens and is skipped.
                string[] t = line.Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
                if (t.Length == 0)
                {
                    continue;
                }
                switch (t[0])
                {
                    case "v":
                        // "v x y z r g b" is seven tokens, hence the checks for t.Length > 6. A
                        // fourth coordinate alone, as in "v x y z w", adds no colour.
                        mesh.Positions.Add(ReadVector(t, 1));
                        Color c;
                        c.r = t.Length > 6 ? ReadFloat(t[4]) : 1f;
                        c.g = t.Length > 6 ? ReadFloat(t[5]) : 1f;
                        c.b = t.Length > 6 ? ReadFloat(t[6]) : 1f;
                        c.a = 1f;
                        // A colour is added for every position, white when the line has none, so
                        // Colors index i always matches Positions index i.
                        mesh.Colors.Add(c);
                        colors |= t.Length > 6;
                        break;
                    case "vt":
                        mesh.UVs.Add(ReadVector(t, 1));
                        break;
                    case "vn":
                        mesh.Normals.Add(ReadVector(t, 1));
                        break;
                    case "f":
                        mesh.Faces.Add(ReadFace(t, mesh));
                        break;
                }
            }
            foreach (PolyMesh.Face face in mesh.Faces)
            {
                // With colours, each face reuses its position index array for colours, which works
                // because the two lists run in step.
                face.Color = colors ? face.Position : null;
            }
            if (!colors)
            {
                // Without any coloured line, the white defaults are dropped and every face's Color
                // stays null.
                mesh.Colors.Clear();
            }
            Geometry geometry = new Geometry();
            geometry.Meshes.Add(mesh);
            return geometry;
        }

        /// <summary>A face of "v", "v/vt", "v//vn" or "v/vt/vn" corners, 1-based or negative (from the end).</summary>
        private static PolyMesh.Face ReadFace(string[] t, PolyMesh mesh)
        {
            // One corner per token after "f", so "f 1 2 3 4" gives a four-corner face.
            int n = t.Length - 1;
            PolyMesh.Face face = new PolyMesh.Face { Position = new int[n], UV = new int[n], Normal = new int[n] };
            for (int c = 0; c < n; c++)
            {
                string[] parts = t[c + 1].Split('/');
                face.Position[c] = ReadIndex(parts[0], mesh.Positions.Count);
                // Once any corner lacks a UV, face.UV becomes null and stays null, so the UV array
                // survives only if every corner has one. The same holds for normals below.
                face.UV = parts.Length > 1 && parts[1] != "" ? face.UV : null;
                face.Normal = parts.Length > 2 && parts[2] != "" ? face.Normal : null;
                if (face.UV != null)
                {
                    face.UV[c] = ReadIndex(parts[1], mesh.UVs.Count);
                }
                if (face.Normal != null)
                {
                    face.Normal[c] = ReadIndex(parts[2], mesh.Normals.Count);
                }
            }
            return face;
        }

        private static int ReadIndex(string text, int count)
        {
            int i = int.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            // Example with 10 positions read: 1 gives 0, 10 gives 9, -1 gives 9 (the last), and
            // -10 gives 0.
            return i < 0 ? count + i : i - 1;
        }

        private static Vector ReadVector(string[] t, int first)
        {
            // A missing second or third component reads as 0, so "vt 0.5 0.25" gives (0.5, 0.25,
            // 0). Components after the third are ignored.
            return new Vector(ReadFloat(t[first]), t.Length > first + 1 ? ReadFloat(t[first + 1]) : 0f, t.Length > first + 2 ? ReadFloat(t[first + 2]) : 0f);
        }

        private static float ReadFloat(string text)
        {
            // The invariant culture makes '.' the decimal mark whatever the system locale. Text
            // that is not a number throws FormatException.
            return float.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
