/*
 * Tests the simple ambient-occlusion tool through Module1.ParseSimpleAOArgs and through the
 * SimpleAODlg window. Every test uses a generated OBJ of a box on a plane. The output is either an
 * image, with "pi" in the arguments, or vertex colours in an .sbm, with "pv". VertexAO finds a
 * plane vertex by its position and returns its colour's red channel.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using xNormalC_SDK_106;
using Xunit;

public unsafe class SimpleAOTests : PluginManagerTestBase
{
    public SimpleAOTests()
    {
        Module1.LoadPlugIns(m_pm, null, false);
    }

    /// <summary>A unit box standing on a 4 x 4 plane (8 x 8 quads, UVs over the image; the box has none).</summary>
    private string WriteBoxOnPlane()
    {
        StringBuilder obj = new StringBuilder();
        // A 9 x 9 grid: x and z run from -2 to 2 in steps of 0.5, and each vertex gets a matching
        // vt at (i/8, j/8), so grid vertex k and texture coordinate k share an index.
        for (int j = 0; j <= 8; j++)
        {
            for (int i = 0; i <= 8; i++)
            {
                obj.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "v {0} 0 {1}\nvt {2} {3}\n", -2 + i * 0.5, -2 + j * 0.5, i / 8.0, j / 8.0);
            }
        }
        for (int j = 0; j < 8; j++)
        {
            for (int i = 0; i < 8; i++)
            {
                // The 1-based index of grid vertex (i, j); e.g. i = 0, j = 1 gives 10, and the
                // quad uses 10, 19, 20 and 11.
                int a = j * 9 + i + 1;
                obj.AppendFormat("f {0}/{0} {1}/{1} {2}/{2} {3}/{3}\n", a, a + 9, a + 10, a + 1);
            }
        }
        // Grid vertices fill 1-81, so the box's bottom corners are 82-85 at y = 0 and its top
        // corners 86-89 at y = 1.
        obj.Append("v -.5 0 -.5\nv .5 0 -.5\nv .5 0 .5\nv -.5 0 .5\nv -.5 1 -.5\nv .5 1 -.5\nv .5 1 .5\nv -.5 1 .5\n");
        // A top face and four sides with no bottom face, and no texture coordinates.
        obj.Append("f 86 89 88 87\nf 85 84 88 89\nf 83 82 86 87\nf 84 83 87 88\nf 82 85 89 86\n");
        string path = Path.Combine(m_dir, "boxplane.obj");
        File.WriteAllText(path, obj.ToString());
        return path;
    }

    private void RunHelpExample(string pvpi, string output)
    {
        // The argument line is split on spaces, so the mesh and output paths must contain none.
        Module1.ParseSimpleAOArgs(m_pm, ("-aogpu " + WriteBoxOnPlane() + " 0 1.0 " + pvpi + " " + output + " 64 64 64 0.01 0.0 1.0 1.0 1.0 0 2 CPU false 178.5 1.0 1.0 1.0").Split(' '));
    }

    /// <summary>The red channel of the colour of the vertex at (x, 0, z) (the colours follow the positions).</summary>
    private static float VertexAO(PolyMesh mesh, float x, float z)
    {
        // Exact float comparison works because grid positions are multiples of 0.5; a position not
        // found gives index -1 and an exception.
        return mesh.Colors[mesh.Positions.FindIndex(p => p.x == x && p.y == 0f && p.z == z)].r;
    }

    [Fact]
    public void ImageExampleIsDarkerNextToTheBox()
    {
        string tga = Path.Combine(m_dir, "ao.tga");
        RunHelpExample("pi", tga);
        FloatImage* img = xNormal.ImageIO.LoadImage(m_pm, tga);
        // Texel (44, 32) lies 0.25 from the box's +x side, (60, 3) near the plane's far corner; under the box it is closed.
        float near = img->m_pixels[(32 * 64 + 44) * 4], far = img->m_pixels[(3 * 64 + 60) * 4];
        Assert.True(near < far - 0.2f, near + " vs " + far);
        // Texel (32, 32) maps to (0, 0), under the box.
        Assert.True(img->m_pixels[(32 * 64 + 32) * 4] < 0.05f);
        FloatImage.Release(img);
    }

    [Fact]
    public void PerVertexExampleWritesTheAOAsVertexColoursOfTheSbm()
    {
        string sbm = Path.Combine(m_dir, "out.sbm");
        RunHelpExample("pv", sbm);
        PolyMesh plane = Module1.GetManaged<xNormal.PluginRegistry>(m_pm).ForFile<MeshImporter>(sbm).Load(sbm).Meshes[0];
        // Each face's colour indices equal its position indices.
        Assert.All(plane.Faces, f => Assert.Equal(f.Position, f.Color));
        // The vertex at (1, 0) is 0.5 from the box's +x side; (2, 2) is the plane's corner.
        Assert.True(VertexAO(plane, 1f, 0f) < VertexAO(plane, 2f, 2f) - 0.1f);
    }

    [Fact]
    public void WindowOnCPUWithANarrowConeSeesPastTheBox()
    {
        // Per-vertex on the CPU: a 10 degree cone looks straight up, so the vertex beside the box is open.
        xNormal.SimpleAODlg dlg = new xNormal.SimpleAODlg(null, m_pm);
        object Control(string name) => typeof(xNormal.SimpleAODlg).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
        string sbm = Path.Combine(m_dir, "cpu.sbm");
        ((System.Windows.Forms.TextBox)Control("InputMeshFile")).Text = WriteBoxOnPlane();
        ((System.Windows.Forms.TabControl)Control("OutputTab")).SelectedIndex = 1;
        ((System.Windows.Forms.TextBox)Control("OutputMeshFile")).Text = sbm;
        ((System.Windows.Forms.CheckBox)Control("UseCPU")).Checked = true;
        ((System.Windows.Forms.NumericUpDown)Control("AOAngle")).Value = 10m;
        // The handler runs the bake before returning, since the file is read right after.
        typeof(xNormal.SimpleAODlg).GetMethod("GenerateButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { null, null });
        dlg.Dispose();
        PolyMesh plane = Module1.GetManaged<xNormal.PluginRegistry>(m_pm).ForFile<MeshImporter>(sbm).Load(sbm).Meshes[0];
        // Exactly 1: nothing in the narrow cone hits the box.
        Assert.Equal(1f, VertexAO(plane, 1f, 0f));
    }

    [Fact]
    public void MissingMeshIsTheError()
    {
        string missing = Path.Combine(m_dir, "missing.obj");
        System.Exception e = Assert.Throws<System.Exception>(() => Module1.ParseSimpleAOArgs(m_pm, ("-aogpu " + missing + " 0 1.0 pi " + Path.Combine(m_dir, "ao.tga") + " 64 64 64 0.01 0.0 1.0 1.0 1.0 0 2 CPU false 178.5 1.0 1.0 1.0").Split(' ')));
        Assert.Contains(missing, e.Message);
        // No image is written when the mesh fails to load.
        Assert.False(File.Exists(Path.Combine(m_dir, "ao.tga")));
    }
}
