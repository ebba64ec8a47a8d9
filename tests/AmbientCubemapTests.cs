/*
 * Checks the ambient map tool two ways. The first test writes a constant environment image and
 * invokes the tool's click handler on a shown main window while a timer fills in the open and save
 * file dialogs. The second test calls Module1.CreateAmbientMap directly on a sky lit only at the
 * top and compares rows of the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using xNormal;
using xNormalC_SDK_106;
using Xunit;

public unsafe class AmbientCubemapTests : PluginManagerTestBase
{
    public AmbientCubemapTests()
    {
        Module1.LoadPlugIns(m_pm, null, false);
    }

    /// <summary>Answers the file dialogs that open, in turn, with the given paths.</summary>
    private static Timer AnswerFileDialogs(params string[] paths)
    {
        // Paths are handed out in queue order, one per dialog seen on a tick, so the first dialog
        // gets the first path.
        Queue<string> answers = new Queue<string>(paths);
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // Dialogs are matched by the type name DialogForm. ToArray copies the list because
            // clicking closes a dialog during the loop.
            foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToArray())
            {
                // The editable DropDown combo box is the file name field, and the button captioned
                // Open or Save confirms it.
                dlg.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answers.Dequeue();
                dlg.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }
        };
        timer.Start();
        return timer;
    }

    [Fact]
    public void AConstantEnvironmentGivesAConstantMapOfTheSameValue()
    {
        string env = Path.Combine(m_dir, "env.tga"), map = Path.Combine(m_dir, "ambient.tga");
        FloatImage* img = FloatImage.Create(32, 16);
        for (int i = 0; i < 32 * 16 * 4; i++)
            img->m_pixels[i] = i % 4 == 1 ? 0.25f : 0.5f;
        ImageIO.SaveImage(m_pm, img, env);
        FloatImage.Release(img);
        using (Form1 form = new Form1(m_pm))
        using (Timer timer = AnswerFileDialogs(env, map))
        {
            form.Show();
            typeof(Form1).GetMethod("AmbientCubemapGeneratorToolButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }
        img = ImageIO.LoadImage(m_pm, map);
        Assert.Equal(32, img->m_width);
        Assert.Equal(16, img->m_height);
        for (int i = 0; i < 32 * 16 * 4; i++)
            Assert.Equal(i % 4 == 3 ? 1f : i % 4 == 1 ? 64 / 255f : 128 / 255f, img->m_pixels[i], 3);
        FloatImage.Release(img);
    }

    [Fact]
    public void AnEnvironmentLitFromAboveGivesABrighterTopThanBottom()
    {
        FloatImage* env = FloatImage.Create(64, 32), map = FloatImage.Create(16, 8);
        for (int i = 0; i < 64 * 8 * 4; i++)
            env->m_pixels[i] = 1f; // the top quarter of the sky is white, the rest black
        SHCoefficients sh;
        Module1.CreateAmbientMap(env, map, &sh, 1, null);
        // With a 16-wide map and 4 floats per texel, row r starts at r * 16 * 4, so rows 0, 3 and
        // 7 give the top, the equator and the bottom.
        float top = map->m_pixels[0], equator = map->m_pixels[(3 * 16) * 4], bottom = map->m_pixels[(7 * 16) * 4];
        Assert.True(top > equator && equator > bottom, top + " " + equator + " " + bottom);
        // The first SH coefficient, the constant term, is positive because part of the sky is lit.
        Assert.True(sh.m_c[0] > 0f);
        FloatImage.Release(env);
        FloatImage.Release(map);
    }
}
