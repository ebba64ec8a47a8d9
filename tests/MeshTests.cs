/*
 * Tests mesh handling. An OBJ quad is run through the SBM converter and read back with the SBM
 * importer taken from the plug-in registry. Other tests drive the triangulator's diagonal options,
 * the normal smoothing modes and the ray caster on hand-built meshes. A missing input file must
 * raise an exception that names it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using xNormalC_SDK_106;
using Xunit;

public unsafe class MeshTests : PluginManagerTestBase
{
    public MeshTests()
    {
        Module1.LoadPlugIns(m_pm, null, false);
    }

    [Fact]
    public void ObjQuadConvertsToSbmWithTrianglesUVsAndNormals()
    {
        string obj = Path.Combine(m_dir, "quad.obj");
        // A unit square whose UVs equal its XY positions and whose single normal is +Z. This lets
        // every corner's UV, normal and tangent be checked against its position.
        File.WriteAllText(obj, "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nvt 0 0\nvt 1 0\nvt 1 1\nvt 0 1\nvn 0 0 1\nf 1/1/1 2/2/1 3/3/1 4/4/1\n");
        Module1.ShowSBMConverterDialog(m_pm, new List<string> { obj });

        // The importer is chosen by its first extension being sbm. The converted file is read from
        // beside the OBJ, with only the extension changed.
        Geometry back = Module1.GetManaged<xNormal.PluginRegistry>(m_pm).Of<MeshImporter>().First(p => p.Extensions[0] == "sbm").Load(Path.ChangeExtension(obj, ".sbm"));
        PolyMesh mesh = back.Meshes.Single();
        // A square: both diagonals tie, so the default (inverted) diagonal 0-2 is used.
        Assert.Equal(new[] { new[] { 0, 1, 2 }, new[] { 0, 2, 3 } }, mesh.Faces.Select(f => f.Position));
        foreach (PolyMesh.Face face in mesh.Faces)
        {
            for (int c = 0; c < 3; c++)
            {
                Assert.Equal(mesh.Positions[face.Position[c]].x, mesh.UVs[face.UV[c]].x);
                Assert.Equal(mesh.Positions[face.Position[c]].y, mesh.UVs[face.UV[c]].y);
                Assert.Equal(1f, mesh.Normals[face.Normal[c]].z);
                // U grows along +X, so each tangent's x must be exactly 1.
                Assert.Equal(1f, mesh.Tangents[face.TangentBasis[c]].x);
            }
        }
    }

    /// <summary>The two corners both triangles of a triangulated quad share.</summary>
    private static int[] Diagonal(bool shortest, bool invert)
    {
        // The diagonal 1-3 is half as long as 0-2.
        PolyMesh mesh = new PolyMesh();
        mesh.Positions.AddRange(new[] { new Vector(0, 0, 0), new Vector(2, -1, 0), new Vector(4, 0, 0), new Vector(2, 1, 0) });
        mesh.Faces.Add(new PolyMesh.Face { Position = new[] { 0, 1, 2, 3 } });
        new xNormalPlugins.Triangulator_DefaultPlugin(null) { m_bUseShortestDiagonal = shortest, m_bInvertDiagonal = invert }.Triangulate(mesh);
        // Triangulate replaces Faces in place. The corners both triangles share form the diagonal,
        // sorted so the order of the output does not matter.
        return mesh.Faces[0].Position.Intersect(mesh.Faces[1].Position).OrderBy(i => i).ToArray();
    }

    [Fact]
    public void TriangulatorOptionsChooseTheDiagonal()
    {
        // Plain mode takes 1-3 and invert takes 0-2. With shortest on, the shorter 1-3 wins even
        // though invert is set.
        Assert.Equal(new[] { 1, 3 }, Diagonal(false, false));
        Assert.Equal(new[] { 0, 2 }, Diagonal(false, true));
        Assert.Equal(new[] { 1, 3 }, Diagonal(true, true));
    }

    [Fact]
    public void HardenedNormalsFollowTheFaceAndAveragedOnesAreShared()
    {
        // Two triangles folded along the edge 0-1: one faces +z, the other +y.
        Geometry geometry = new Geometry();
        PolyMesh mesh = new PolyMesh();
        geometry.Meshes.Add(mesh);
        mesh.Positions.AddRange(new[] { new Vector(0, 0, 0), new Vector(1, 0, 0), new Vector(0, 1, 0), new Vector(0, 0, 1) });
        mesh.Faces.Add(new PolyMesh.Face { Position = new[] { 0, 1, 2 } });
        mesh.Faces.Add(new PolyMesh.Face { Position = new[] { 1, 0, 3 } });
        // Face 1 (corners 1, 0, 3) has the face normal (0, 1, 0), and mode 2 must give it to
        // corner 0. Mode 1 must blend the two faces on the shared edge so y equals z, while corner
        // 2, used only by face 0, stays +z.
        HostGeometry.SmoothNormals(geometry, 2);
        Assert.Equal(1f, mesh.Normals[mesh.Faces[1].Normal[0]].y);
        HostGeometry.SmoothNormals(geometry, 1);
        Vector shared = mesh.Normals[mesh.Faces[1].Normal[1]];
        Assert.Equal(shared.y, shared.z);
        Assert.Equal(1f, mesh.Normals[mesh.Faces[0].Normal[2]].z);
    }

    [Fact]
    public void ARayThroughASharedEdgeHitsOneOfItsTriangles()
    {
        // Two triangles of the smiley example's dome and a texel's ray through their shared edge 1-3.
        PolyMesh mesh = new PolyMesh();
        mesh.Positions.AddRange(new[] { new Vector(-0.22961f, 0.55433f, 0.18634f), new Vector(-0.42426f, 0.42426f, 0.18634f), new Vector(-0.55433f, 0.22961f, 0.18634f), new Vector(-0.53033f, 0.53033f, 0.13819f) });
        mesh.Faces.Add(new PolyMesh.Face { Position = new[] { 0, 3, 1 } });
        mesh.Faces.Add(new PolyMesh.Face { Position = new[] { 2, 1, 3 } });
        // The ray starts at z 0.4 and points down. The two triangles lie between z 0.138 and
        // 0.186, so any hit is roughly 0.21 to 0.26 along the ray.
        Assert.True(new xNormal.RayCaster(new[] { mesh }).Closest(new Vector(-0.5292969f, 0.5292969f, 0.4f), new Vector(0, 0, -1), 0f, 0.5f, out _));
    }

    [Fact]
    public void MissingFileIsReportedByName()
    {
        // Assert.Throws requires the exact type System.Exception, not a subclass.
        System.Exception ex = Assert.Throws<System.Exception>(() => Module1.ShowSBMConverterDialog(m_pm, new List<string> { Path.Combine(m_dir, "missing.obj") }));
        Assert.Contains("missing.obj", ex.Message);
    }
}
