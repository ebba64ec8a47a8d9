namespace xNormal
{
    using System.Windows.Forms;
    using xNormalC_SDK_106;

    /// <summary>
    /// What the image tools (height map to normal, cone and occlusion map, normal map to cavity map,
    /// PhotoNormal) share: a new image slot from a file of the open dialog, the clipboard or a dropped
    /// file; a slot put in place of another; a slot's level shown in a panel; a slot saved through the
    /// save dialog; a converter run behind the progress window. A failure shows its message and leaves
    /// the slot as it was (the new-slot calls return null, as they do when the user cancels).
    /// </summary>
    internal static unsafe class ImageSlots
    {
        /// <summary>A converter: its new result image, reporting to progress.</summary>
        internal delegate FloatImage* Work(IProgressCallback* progress);

        internal static ImageLevels* Browse(PluginManager* pm, IWin32Window owner)
        {
            string[] files = PluginFileDialogs.BrowseOpen(pm, ePLUGIN_CATEGORY.ImageImporter, eLAST_FILTER_USED_TYPE.ImageImport, false, owner);
            return files == null ? null : Load(pm, files[0], owner);
        }

        internal static ImageLevels* Load(PluginManager* pm, string path, IWin32Window owner)
        {
            try
            {
                return ImageLevels.Create(ImageIO.LoadImage(pm, path));
            }
            catch (System.Exception e)
            {
                ShowError(owner, e.Message);
                return null;
            }
        }

        internal static ImageLevels* Paste()
        {
            using (System.Drawing.Bitmap bitmap = Clipboard.GetImage() as System.Drawing.Bitmap)
            {
                return bitmap == null ? null : ImageLevels.Create(FloatImage.FromBitmap(bitmap));
            }
        }

        /// <summary>The first file of a file drop, loaded.</summary>
        internal static ImageLevels* Drop(PluginManager* pm, DragEventArgs e, IWin32Window owner)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            return files == null || files.Length == 0 ? null : Load(pm, files[0], owner);
        }

        /// <summary>Releases slot and puts image there; a null image leaves the slot alone and gives false.</summary>
        internal static bool Replace(ref ImageLevels* slot, ImageLevels* image)
        {
            if (image == null)
            {
                return false;
            }
            ImageLevels.Release(slot);
            slot = image;
            return true;
        }

        /// <summary>Frees the slot and nulls it; safe to call again.</summary>
        internal static void Release(ref ImageLevels* slot)
        {
            ImageLevels.Release(slot);
            slot = null;
        }

        /// <summary>
        /// Shows the level in the panel as its one PictureBox (alpha as grey when alpha is checked; the
        /// context menu of the panel or its nearest container that has one), enables the toggles, writes the size.
        /// </summary>
        internal static void Show(ImageLevels* slot, int level, Panel panel, CheckBox rgb, CheckBox alpha, Label size)
        {
            FloatImage* img = ImageLevels.Level(slot, level);
            while (panel.Controls.Count > 0)
            {
                PictureBox old = (PictureBox)panel.Controls[0];
                old.Image?.Dispose();
                old.Dispose();
            }
            PictureBox box = new PictureBox();
            box.SizeMode = PictureBoxSizeMode.AutoSize;
            box.Image = FloatImage.ToBitmap(img, alpha.Checked);
            for (Control owner = panel; owner != null && box.ContextMenuStrip == null; owner = owner.Parent)
            {
                box.ContextMenuStrip = owner.ContextMenuStrip;
            }
            panel.Controls.Add(box);
            rgb.Enabled = true;
            alpha.Enabled = true;
            size.Text = img->m_width + "x" + img->m_height;
        }

        /// <summary>Saves level 0 of the slot to the file chosen in the save dialog.</summary>
        internal static void Save(PluginManager* pm, ImageLevels* slot, IWin32Window owner)
        {
            string path = PluginFileDialogs.BrowseSave(pm, ePLUGIN_CATEGORY.ImageExporter, eLAST_FILTER_USED_TYPE.ImageExport, owner);
            try
            {
                if (path != null)
                {
                    ImageIO.SaveImage(pm, ImageLevels.Level(slot, 0), path);
                }
            }
            catch (System.Exception e)
            {
                ShowError(owner, e.Message);
            }
        }

        /// <summary>
        /// Runs work (which returns its result image) behind the progress window; a new slot holding the
        /// result, or null when the user stopped it or it failed.
        /// </summary>
        internal static ImageLevels* Run(IWin32Window owner, string title, Work work)
        {
            FloatImage* result = null;
            try
            {
                using (GenericProgressDlg dlg = new GenericProgressDlg(title))
                {
                    dlg.Run(owner, progress => result = work(progress));
                }
            }
            catch (System.OperationCanceledException)
            {
            }
            catch (System.Exception e)
            {
                ShowError(owner, e.Message);
            }
            return result == null ? null : ImageLevels.Create(result);
        }

        /// <summary>Reports from a native to its progress callback; throws OperationCanceledException when Stop was pressed.</summary>
        internal static void Progress(IProgressCallback* progress, float fraction, string message)
        {
            ProgressCallback callback = Module1.GetManaged<ProgressCallback>(progress);
            if (callback != null)
            {
                if (callback.MustStop)
                {
                    throw new System.OperationCanceledException();
                }
                callback.Report(fraction, message);
            }
        }

        private static void ShowError(IWin32Window owner, string message)
        {
            MessageBox.Show(owner, message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
