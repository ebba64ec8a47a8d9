using System.Linq;
using xNormalC_SDK_106;

namespace xNormal
{
    /// <summary>
    /// Loads a mesh file for the tools and the bake: read by the mesh importer of its extension and
    /// triangulated by the triangulator plug-in (as the SBM converter does); then scaled, moved by the
    /// position offset "x;y;z" of its list row and given the normals of the smooth-normals choice
    /// (HostGeometry). A failure throws, naming the file.
    /// </summary>
    internal static unsafe class MeshLoader
    {
        internal static Geometry Load(PluginManager* pm, string file, uint smoothNormals, float scale, string offset = null)
        {
            PluginRegistry registry = Module1.GetManaged<PluginRegistry>(pm);
            MeshImporter importer = registry.ForFile<MeshImporter>(file) ?? throw new System.Exception("No mesh importer reads the file " + file + " (unknown extension)");
            Geometry geometry;
            try
            {
                geometry = importer.Load(file);
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Cannot read the mesh file " + file + ": " + e.Message, e);
            }
            foreach (PolyMesh mesh in geometry.Meshes)
            {
                registry.Of<Triangulator>().First().Triangulate(mesh);
            }
            HostGeometry.OffsetCoords(geometry, scale);
            string[] o = (offset ?? "").Split(';');
            if (o.Length == 3)
            {
                System.Globalization.CultureInfo inv = System.Globalization.CultureInfo.InvariantCulture;
                Vector move = new Vector(float.Parse(o[0], inv), float.Parse(o[1], inv), float.Parse(o[2], inv));
                foreach (PolyMesh mesh in geometry.Meshes)
                {
                    for (int i = 0; i < mesh.Positions.Count; i++)
                        mesh.Positions[i] = mesh.Positions[i] + move;
                    for (int i = 0; i < mesh.Cage.Count; i++)
                        mesh.Cage[i] = mesh.Cage[i] + move;
                }
            }
            HostGeometry.SmoothNormals(geometry, smoothNormals);
            return geometry;
        }
    }
}
