// Stand-in for the 3D viewer's renderer: the device-level part behind IViewer3D and the graphics drivers
// (Direct3D 9, OpenGL 1.3 / GLSL and the ray-traced viewer), which these machines lack. Instead of drawing
// the scene it is a plain window that lists what it received: the driver, the options, and each mesh with
// its scale, triangle count and loaded textures. Close or Escape closes it. Its video modes are the
// common sizes up to the screen's (twice as wide for dual view, one screen beside the other).
namespace xNormal
{
    using System.Linq;
    using System.Windows.Forms;

    internal sealed class Viewer3DWindow : Form
    {
        internal readonly ListBox SceneList = new ListBox { Dock = DockStyle.Fill, Name = "SceneList" };
        internal readonly Viewer3D Scene;

        internal Viewer3DWindow(Viewer3D scene)
        {
            Scene = scene;
            Button close = new Button { Dock = DockStyle.Bottom, Name = "CloseButton", Text = "&Close", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { SceneList, close });
            CancelButton = close;
            ClientSize = new System.Drawing.Size(640, 400);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "3D viewer - " + scene.Driver.Name;
            SceneList.Items.Add("Video mode: " + scene.Width + "x" + scene.Height + (scene.Windowed ? ", windowed" : ", full screen") + (scene.GamePad ? ", game pad" : ""));
            foreach (Viewer3D.Mesh mesh in scene.Meshes)
            {
                SceneList.Items.Add((mesh.Highpoly ? "Highpoly " : "Lowpoly ") + mesh.File + ": " + mesh.Geometry.Meshes.Sum(m => m.Faces.Count) + " triangles, scale " + mesh.Scale);
                foreach (Viewer3D.Texture texture in mesh.Textures)
                    SceneList.Items.Add("    " + texture.Slot + ": " + texture.File + Size(texture));
            }
        }

        private static unsafe string Size(Viewer3D.Texture texture)
        {
            return " (" + texture.Image->m_width + "x" + texture.Image->m_height + ")";
        }

        internal static string[] VideoModes(bool dualView)
        {
            System.Drawing.Rectangle screen = Screen.PrimaryScreen.Bounds;
            int[][] sizes = { new[] { 640, 480 }, new[] { 800, 600 }, new[] { 1024, 768 }, new[] { 1280, 1024 }, new[] { 1600, 1200 }, new[] { 1920, 1080 } };
            return sizes.Where(s => s[0] <= screen.Width && s[1] <= screen.Height).Select(s => (dualView ? 2 * s[0] : s[0]) + "x" + s[1]).ToArray();
        }
    }
}
