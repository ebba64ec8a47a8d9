using System.Linq;
using xNormalC_SDK_106;

namespace xNormal
{
    /// <summary>
    /// Loads a mesh file for the tools and the bake: read by the mesh importer of its extension and
    /// triangulated by the triangulator plug-in (as the SBM converter does); then scaled and given the
    /// normals of the smooth-normals choice (HostGeometry). A failure throws, naming the file.
    /// </summary>
    internal static unsafe class MeshLoader
    {
        internal static Geometry Load(PluginManager* pm, string file, uint smoothNormals, float scale)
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
            HostGeometry.SmoothNormals(geometry, smoothNormals);
            return geometry;
        }
    }
}
