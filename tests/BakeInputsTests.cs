/*
 * Exercises the main window's mesh inputs without baking. Call invokes private Form1 handlers by
 * name, and Drop fakes a file drop through them. OnWindow schedules work on a modal dialog that
 * the next call opens. The tests then read GetSettings to check the rows made by drops, the folder
 * loader, Clear and cell edits, and feed the settings back through SetSettings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public unsafe class BakeInputsTests : MainWindowTestBase
{
    /// <summary>
    /// The handlers are private instance methods, found by name and invoked on m_form.
    /// </summary>
    private void Call(string handler, params object[] args) => typeof(xNormal.Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_form, args);

    private string Write(string name)
    {
        string path = Path.Combine(m_dir, name);
        // Every mesh written is the same single textured triangle; only the file name differs.
        File.WriteAllText(path, "v 0 0 0\nv 1 0 0\nv 0 1 0\nvt 0 0\nvt 1 0\nvt 0 1\nf 1/1 2/2 3/3\n");
        return path;
    }

    /// <summary>
    /// The file list goes under FileDrop; key state and coordinates are zero and the allowed effect
    /// is All.
    /// </summary>
    private void Drop(string handler, params string[] files) => Call(handler, null, new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.None));

    /// <summary>Runs the action on the first open window of type T once it shows.</summary>
    private static void OnWindow<T>(Action<T> action) where T : Form
    {
        // A WinForms timer ticks on the UI thread, so it still runs while the modal dialog's
        // message loop is active.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (form != null)
            {
                // Disposing first stops further ticks, so the action runs at most once.
                timer.Dispose();
                action(form);
            }
        };
        timer.Start();
    }

    [Fact]
    public void DroppedMeshesGetTheNewRowCellsAndTheDefaultScale()
    {
        ((NumericUpDown)Field(m_form, "HighpolyMeshScale")).Value = 2.5m;
        ((NumericUpDown)Field(m_form, "LowpolyDefaultScale")).Value = 0.5m;
        // Highpoly rows should take HighpolyMeshScale (2.5) and lowpoly rows LowpolyDefaultScale
        // (0.5), both set above.
        Drop("OnHighpolyDragDrop", Write("a.obj"), Write("b.obj"));
        Drop("OnLowpolyDragDrop", Write("low.obj"));

        xNormal.SettingsData s = m_form.GetSettings();
        Assert.Equal(new[] { Path.Combine(m_dir, "a.obj"), Path.Combine(m_dir, "b.obj") }, s.HighpolyFiles.Select(h => h.HighPoly_File));
        Assert.All(s.HighpolyFiles, h => { Assert.True(h.HighPoly_Visible); Assert.Equal(2.5f, h.Highpoly_Scale); Assert.Equal("0;0;0", h.HighPoly_PositionOffset); });
        xNormal.sLOWPOLY_FILE low = s.LowpolyFiles.Single();
        Assert.Equal(0.5f, low.Lowpoly_Scale);
        Assert.Equal("X+", low.LowPoly_NMSwizzleX);
        Assert.Equal(0.5f, low.LowPoly_Maximum_Uniform_Ray_Front_Distance);
    }

    [Fact]
    public void FolderLoadAddsOnlyTheMatchingMeshesWithTheirImages()
    {
        // Only names that start with rock and end in .obj are expected; Rock3 differs in case and
        // tree in prefix.
        string rock1 = Write("rock1.obj"), rock2 = Write("rock2.obj");
        Write("Rock3.obj");
        Write("tree.obj");
        // rock1.sbm shares the mesh's name but has another extension, and rock1.tga is the image
        // that should pair with rock1.obj.
        File.WriteAllText(Path.Combine(m_dir, "rock1.sbm"), "");
        File.WriteAllText(Path.Combine(m_dir, "rock1.tga"), "");
        // The dialog must be handled before the menu click, since the click does not return while
        // the dialog is open.
        OnWindow<xNormal.MultiHighLoadDlg>(dlg =>
        {
            // ImageExtension is given without its dot, while MeshExtension has one.
            foreach (var text in new[] { ("FolderPath", m_dir), ("StartingName", "rock"), ("MeshExtension", ".obj"), ("ImageExtension", "tga") })
                ((TextBox)Field(dlg, text.Item1)).Text = text.Item2;
            ((Button)Field(dlg, "DoItButton")).PerformClick();
        });
        Call("HighpolyContextMenu_LoadMeshFolder_Click", null, EventArgs.Empty);

        xNormal.SettingsData s = m_form.GetSettings();
        Assert.Equal(new[] { rock1, rock2 }, s.HighpolyFiles.Select(h => h.HighPoly_File));
        // rock2 has no matching image, so its base texture is empty.
        Assert.Equal(new[] { Path.ChangeExtension(rock1, "tga"), "" }, s.HighpolyFiles.Select(h => h.HighPoly_BaseTexture));
    }

    [Fact]
    public void AFolderTypedAfterTheStartingNameEnablesDoIt()
    {
        using (xNormal.MultiHighLoadDlg dlg = new xNormal.MultiHighLoadDlg(m_pm))
        {
            // The starting name is typed first and the folder second, and Do It must be enabled
            // after the folder is typed.
            foreach (var text in new[] { ("StartingName", "rock"), ("FolderPath", m_dir) })
                ((TextBox)Field(dlg, text.Item1)).Text = text.Item2;
            Assert.True(((Button)Field(dlg, "DoItButton")).Enabled);
        }
    }

    [Fact]
    public void ClearEmptiesTheList()
    {
        Drop("OnLowpolyDragDrop", Write("a.obj"), Write("b.obj"));
        ((Button)Field(m_form, "LowpolyModelButton")).PerformClick();
        ((Button)Field(m_form, "ClearLowpolyMeshesButton")).PerformClick();
        Assert.Empty(m_form.GetSettings().LowpolyFiles);
        // A drop after Clear starts a fresh list of one row, not three.
        Drop("OnLowpolyDragDrop", Write("c.obj"));
        Assert.Single(m_form.GetSettings().LowpolyFiles);
    }

    [Fact]
    public void SettingsHoldEachRowsCellsAndShowBackTheSame()
    {
        Drop("OnLowpolyDragDrop", Write("a.obj"), Write("b.obj"));
        DataGridView grid = (DataGridView)Field(m_form, "LowpolyFiles");
        // Each cell is set by column name with its own value type: a string for the distance, the
        // display text for smoothing, and a bool for visibility.
        grid.Rows[1].Cells["LowPoly_Maximum_Uniform_Ray_Front_Distance"].Value = "2.25";
        grid.Rows[1].Cells["LowPoly_Smooth_Normals"].Value = "Harden normals";
        grid.Rows[1].Cells["LowPoly_Visible"].Value = false;
        grid.ClearSelection();
        grid.Rows[1].Selected = true;
        // Only row 1 is selected, so the reset acts on that row alone.
        Call("LowpolyContextMenu_ResetBlockersFile_Click", null, EventArgs.Empty);
        ((TextBox)Field(m_form, "NormalmapFile")).Text = "out.tga";
        ((ComboBox)Field(m_form, "NormalmapWidth")).SelectedItem = "256";

        xNormal.SettingsData s = m_form.GetSettings();
        xNormal.sLOWPOLY_FILE b = s.LowpolyFiles[1];
        Assert.Equal(2.25f, b.LowPoly_Maximum_Uniform_Ray_Front_Distance);
        // The Harden normals choice is stored as 2.
        Assert.Equal(2, b.LowPoly_Smooth_Normals);
        Assert.False(b.LowPoly_Visible);
        Assert.True(s.LowpolyFiles[0].LowPoly_Visible);
        Assert.Equal("out.tga", s.NormalmapFile);
        Assert.Equal(256, s.NormalmapWidth);
        // NormalmapRenderer is never set, so this is the default that the window reports.
        Assert.Equal("Default bake renderer", s.NormalmapRenderer);

        // Loading empty settings first clears the grid. The later load then proves that the rows
        // come back from s, not from leftovers.
        m_form.SetSettings(new xNormal.SettingsData());
        Assert.Empty(m_form.GetSettings().LowpolyFiles);
        m_form.SetSettings(s);
        xNormal.SettingsData back = m_form.GetSettings();
        Assert.Equal(s.LowpolyFiles, back.LowpolyFiles);
        Assert.Equal(256, back.NormalmapWidth);
    }
}
