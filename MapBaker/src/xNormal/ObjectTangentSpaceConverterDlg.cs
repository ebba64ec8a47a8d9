/*
 * Converts a normal map between object space and tangent space over a mesh's UV layout, either
 * interactively or unattended. The interactive constructor restores the last saved choices, and
 * closing the window saves them again. The unattended constructor loads the saved settings,
 * overwrites them with its arguments, then OnFormLoad runs the conversion once and closes the
 * window, leaving any error message for GetErr. A run loads the mesh, computes a tangent basis for
 * each of its meshes, rewrites every texel the UV triangles cover, pads the edges and saves the
 * result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using xNormalC_SDK_106;

namespace xNormal
{
    sealed partial class ObjectTangentSpaceConverterDlg: Form
    {
        /// <summary>
        /// Passed to every loader, file dialog and registry lookup; the dialog never releases it.
        /// </summary>
        private unsafe PluginManager* m_pPM;
        private Form1 m_pForm1;
        /// <summary>
        /// Null unless an unattended run failed; GetErr returns it.
        /// </summary>
        private string m_strErr;
        /// <summary>
        /// Chooses the mode: true shows errors in a message box and saves settings on close; false
        /// runs at load and records errors in m_strErr.
        /// </summary>
        private bool m_bUserIntervention;

        /// <summary>
        /// Unattended mode. LoadSettings runs before the arguments are assigned, so the arguments
        /// win. An edgePadding outside the control's 0..128 range throws from the Value setter.
        /// </summary>
        public unsafe ObjectTangentSpaceConverterDlg(PluginManager* pm, string lpMsh, [MarshalAs(UnmanagedType.U1)] bool smoothNormals, string inputNM, string outputNM, [MarshalAs(UnmanagedType.U1)] bool os2ts, int edgePadding)
        {
            bool bReturn = false;
            try
            {
                InitializeComponent();

                m_pPM = pm;
                m_pForm1 = null;
                m_bUserIntervention = false;
                m_strErr = null;

                Localize();
                LoadSettings();

                MeshFile.Text = lpMsh;
                SmoothNormalsChk.Checked = smoothNormals;
                InputNormalmapFile.Text = inputNM;
                OutputNormalmapFile.Text = outputNM;
                ObjectToTangent.Checked = os2ts;
                TangentToObject.Checked = !os2ts;
                EdgePadding.Value = edgePadding;

                bReturn = true;
            }
            finally
            {
                // Any exception leaves bReturn false, so the form is disposed before the exception
                // leaves the constructor.
                if (!bReturn)
                {
                    base.Dispose(true);
                }
            }
        }
        
        public unsafe ObjectTangentSpaceConverterDlg(Form1 parent, PluginManager* pm)
        {
            bool bReturn = false;
            try
            {
                InitializeComponent();

                m_pPM = pm;
                m_bUserIntervention = true;
                m_strErr = null;
                m_pForm1 = parent;

                Localize();
                LoadSettings();

                bReturn = true;
            }
            finally
            {
                if (!bReturn)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Only checks that the three paths are non-empty; whether the files exist or load is found
        /// out only in GenerateButton_Click.
        /// </summary>
        private void TestGenerateButton()
        {
            GenerateButton.Enabled = (!string.IsNullOrEmpty(MeshFile.Text) && !string.IsNullOrEmpty(InputNormalmapFile.Text) && !string.IsNullOrEmpty(OutputNormalmapFile.Text));
        }

        /// <summary>
        /// MeshFile is not cleared here, so a path already in it stays.
        /// </summary>
        private void SetDefaultSettings()
        {
            const int DEFAULT_EDGE_PADDING = 16;

            InputNormalmapFile.Text = "";
            SmoothNormalsChk.Checked = false;
            OutputNormalmapFile.Text = "";
            ObjectToTangent.Checked = true;
            TangentToObject.Checked = false;
            EdgePadding.Value = DEFAULT_EDGE_PADDING;
            TestGenerateButton();
        }

        /// <summary>
        /// Only file drops are accepted, which is what lets OnFileDragDrop cast the data to a
        /// string array.
        /// </summary>
        void OnFileDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// Shared by all three path boxes through sender; when several files are dropped only the
        /// first is kept.
        /// </summary>
        void OnFileDragDrop(object sender, DragEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            string[] arrFileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (arrFileNames != null && arrFileNames.Length > 0)
            {
                textBox.Text = arrFileNames[0];
            }
            
            TestGenerateButton();
        }

        void OnFileTextChanged(object sender, EventArgs e)
        {
            TestGenerateButton();
        }

        void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// In unattended mode the conversion runs here, before the window is shown to the user, and
        /// the window closes whether it succeeded or not.
        /// </summary>
        void OnFormLoad(object sender, EventArgs e)
        {
            if (!m_bUserIntervention)
            {
                GenerateButton_Click(GenerateButton, null);
                Close();
            }
        }

        /// <summary>
        /// Null after a successful run and always null in interactive mode, where errors go to a
        /// message box.
        /// </summary>
        public string GetErr()
        {
            return m_strErr;
        }

        /// <summary>
        /// When disposing, the designer's component container is disposed first, and base disposal
        /// still runs if that throws.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void DisposeComponents()
        {
            IContainer components = this.components;
            if (components != null)
            {
                components.Dispose();
            }
        }

        void Localize()
        {
            Localization.Localize(this);
        }

        void LoadSettings()
        {
            // The choices kept when the window last closed; before the first close the defaults apply.
            string padding = OptionsStore.Get("ObjectTangentSpaceConverterDlg.EdgePadding");
            // The edge padding key doubles as the marker that settings were ever saved.
            if (padding == null)
            {
                SetDefaultSettings();
                return;
            }
            MeshFile.Text = OptionsStore.Get("ObjectTangentSpaceConverterDlg.MeshFile");
            // Booleans are stored by SaveSettings as "True"/"False"; a missing smoothing key reads
            // as unchecked.
            SmoothNormalsChk.Checked = OptionsStore.Get("ObjectTangentSpaceConverterDlg.SmoothNormals") == "True";
            InputNormalmapFile.Text = OptionsStore.Get("ObjectTangentSpaceConverterDlg.InputNormalmapFile");
            OutputNormalmapFile.Text = OptionsStore.Get("ObjectTangentSpaceConverterDlg.OutputNormalmapFile");
            // Compared against "False" so that a missing key keeps the default direction, object
            // to tangent.
            ObjectToTangent.Checked = OptionsStore.Get("ObjectTangentSpaceConverterDlg.ObjectToTangent") != "False";
            TangentToObject.Checked = !ObjectToTangent.Checked;
            // Parsed with the invariant culture to match SaveSettings; a stored value outside
            // 0..128 throws from the Value setter.
            EdgePadding.Value = System.Convert.ToDecimal(padding, System.Globalization.CultureInfo.InvariantCulture);
            TestGenerateButton();
        }

        void SaveSettings()
        {
            OptionsStore.Set("ObjectTangentSpaceConverterDlg.MeshFile", MeshFile.Text);
            OptionsStore.Set("ObjectTangentSpaceConverterDlg.SmoothNormals", SmoothNormalsChk.Checked.ToString());
            OptionsStore.Set("ObjectTangentSpaceConverterDlg.InputNormalmapFile", InputNormalmapFile.Text);
            OptionsStore.Set("ObjectTangentSpaceConverterDlg.OutputNormalmapFile", OutputNormalmapFile.Text);
            OptionsStore.Set("ObjectTangentSpaceConverterDlg.ObjectToTangent", ObjectToTangent.Checked.ToString());
            // The invariant culture keeps the decimal format the same whatever the machine's
            // locale is, so LoadSettings can read it back.
            OptionsStore.Set("ObjectTangentSpaceConverterDlg.EdgePadding", EdgePadding.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only what the user chose is kept: the command line's values do not replace it.
            if (m_bUserIntervention)
            {
                SaveSettings();
            }
            base.OnFormClosing(e);
        }

        unsafe void BrowseMeshButton_Click(object sender, EventArgs e)
        {
            // A null result means the dialog was cancelled; with single selection only the first
            // entry is used.
            string[] files = PluginFileDialogs.BrowseOpen(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.MeshImporter, eLAST_FILTER_USED_TYPE.MeshImport, false, this);
            if (files != null)
            {
                MeshFile.Text = files[0];
            }
        }

        unsafe void BrowseInputNormalmapButton_Click(object sender, EventArgs e)
        {
            string[] files = PluginFileDialogs.BrowseOpen(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.ImageImporter, eLAST_FILTER_USED_TYPE.ImageImport, false, this);
            if (files != null)
            {
                InputNormalmapFile.Text = files[0];
            }
        }

        unsafe void OnBrowseOutputNormalmapClick(object sender, EventArgs e)
        {
            string file = PluginFileDialogs.BrowseSave(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.ImageExporter, eLAST_FILTER_USED_TYPE.ImageExport, this);
            if (file != null)
            {
                OutputNormalmapFile.Text = file;
            }
        }

        unsafe void GenerateButton_Click(object sender, EventArgs e)
        {
            // Both start null, so the finally block passes null for any image that was never
            // created.
            FloatImage* input = null;
            FloatImage* output = null;
            Cursor = Cursors.WaitCursor;
            try
            {
                Geometry geometry = MeshLoader.Load(m_pPM, MeshFile.Text, SmoothNormalsChk.Checked ? 1u : 0u, 1f);
                // Takes the first registered calculator; if none is registered, First throws
                // InvalidOperationException, which is reported like any other error.
                TangentBasisCalculator calculator = System.Linq.Enumerable.First(Module1.GetManaged<PluginRegistry>(m_pPM).Of<TangentBasisCalculator>());
                // Every mesh must get its tangents and binormals before ConvertNormals, which
                // interpolates them at each texel.
                foreach (PolyMesh mesh in geometry.Meshes)
                {
                    calculator.Calculate(mesh);
                }
                input = ImageIO.LoadImage(m_pPM, InputNormalmapFile.Text);
                output = ConvertNormals(geometry, input, ObjectToTangent.Checked, (int)EdgePadding.Value);
                ImageIO.SaveImage(m_pPM, output, OutputNormalmapFile.Text);
            }
            catch (System.Exception ex)
            {
                // Interactive runs show the message box; unattended runs keep only the message for
                // GetErr.
                if (m_bUserIntervention)
                {
                    MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    m_strErr = ex.Message;
                }
            }
            finally
            {
                // The output is released only after SaveImage has written it, and both images are
                // released even when a step failed.
                FloatImage.Release(output);
                FloatImage.Release(input);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The input map turned from object to tangent space (or back) at every texel the meshes' UV
        /// triangles cover, with the basis interpolated over the triangle; the rest is padded from the
        /// covered texels, and what the padding does not reach stays black and transparent.
        /// </summary>
        static unsafe FloatImage* ConvertNormals(Geometry geometry, FloatImage* input, bool os2ts, int edgePadding)
        {
            // The output has the input's size. set marks each covered texel so Pad knows which
            // texels to spread from.
            FloatImage* output = FloatImage.Create(input->m_width, input->m_height);
            bool[] set = new bool[input->m_width * input->m_height];
            foreach (PolyMesh mesh in geometry.Meshes)
            {
                // Texels covered by more than one triangle or mesh are overwritten by the last one
                // rasterized.
                UVRasterizer.Rasterize(mesh, input->m_width, input->m_height, (x, y, face, bary) =>
                {
                    // The interpolated basis vectors are renormalized because interpolation
                    // between vertices shortens them.
                    Vector n = UVRasterizer.Interpolate(mesh.Normals, face.Normal, bary).Normalized;
                    Vector t = UVRasterizer.Interpolate(mesh.Tangents, face.TangentBasis, bary).Normalized;
                    Vector b = UVRasterizer.Interpolate(mesh.Binormals, face.TangentBasis, bary).Normalized;
                    // Texels are four floats each, stored row by row; the long cast keeps the
                    // offset from overflowing int on large images.
                    float* src = input->m_pixels + ((long)y * input->m_width + x) * 4;
                    float* dst = output->m_pixels + ((long)y * input->m_width + x) * 4;
                    // Decodes the stored 0..1 channels to -1..1, so 0.5 becomes 0 and 1 becomes 1.
                    Vector v = new Vector(src[0] * 2f - 1f, src[1] * 2f - 1f, src[2] * 2f - 1f);
                    // Object to tangent projects v onto t, b and n; tangent to object sums the
                    // basis scaled by v. For example, a texel of (0.5, 0.5, 1) decodes to (0, 0,
                    // 1), which tangent to object turns into n itself; with n = (0, 1, 0) it is
                    // stored as (0.5, 1, 0.5). The result is renormalized because the basis need
                    // not be orthonormal.
                    Vector r = (os2ts ? new Vector(Vector.Dot(v, t), Vector.Dot(v, b), Vector.Dot(v, n)) : t * v.x + b * v.y + n * v.z).Normalized;
                    dst[0] = r.x * 0.5f + 0.5f;
                    dst[1] = r.y * 0.5f + 0.5f;
                    dst[2] = r.z * 0.5f + 0.5f;
                    // Alpha is copied unchanged from the input.
                    dst[3] = src[3];
                    set[y * input->m_width + x] = true;
                });
            }
            UVRasterizer.Pad(output, set, edgePadding);
            return output;
        }
    }
}
