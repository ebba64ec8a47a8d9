using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace xNormal
{
    sealed partial class ObjectTangentSpaceConverterDlg: Form
    {
        private unsafe PluginManager* m_pPM;
        private Form1 m_pForm1;
        private string m_strErr;
        private bool m_bUserIntervention;

        public unsafe ObjectTangentSpaceConverterDlg(PluginManager* pm, string lpMsh, [MarshalAs(UnmanagedType.U1)] bool smoothNormals, string inputNM, string outputNM, [MarshalAs(UnmanagedType.U1)] bool os2ts, int edgePadding)
        {
            bool bReturn = false;
            try
            {
                InitializeComponent();

                m_pPM = pm;
                m_pForm1 = null;
                m_bUserIntervention = false;
                // Null means no error has been reported.
                m_strErr = null;

                Localize();
                // Saved settings load first, so the caller's arguments below override them.
                LoadSettings();

                MeshFile.Text = lpMsh;
                SmoothNormalsChk.Checked = smoothNormals;
                InputNormalmapFile.Text = inputNM;
                OutputNormalmapFile.Text = outputNM;
                ObjectToTangent.Checked = os2ts;
                TangentToObject.Checked = !os2ts;
                // The spinner accepts only 0 to 128, so any other value throws here and the
                // finally block disposes the form.
                EdgePadding.Value = edgePadding;

                bReturn = true;
            }
            finally
            {
                // Any exception above leaves bReturn false, so the half-built form is disposed
                // before the exception propagates.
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

        private void TestGenerateButton()
        {
            // Generate is enabled only when all three paths are non-empty. Whether the files exist
            // is not checked.
            GenerateButton.Enabled = (!string.IsNullOrEmpty(MeshFile.Text) && !string.IsNullOrEmpty(InputNormalmapFile.Text) && !string.IsNullOrEmpty(OutputNormalmapFile.Text));
        }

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

        void OnFileDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;
            }
        }

        void OnFileDragDrop(object sender, DragEventArgs e)
        {
            // This handler is wired only to the three file text boxes, so the cast always
            // succeeds.
            TextBox textBox = sender as TextBox;
            string[] arrFileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (arrFileNames != null && arrFileNames.Length > 0)
            {
                // Only the first dropped file is used. The rest are ignored.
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

        void OnFormLoad(object sender, EventArgs e)
        {
            // Unattended mode converts as soon as the form loads and closes straight away. Callers
            // read any failure through GetErr afterwards.
            if (!m_bUserIntervention)
            {
                GenerateButton_Click(GenerateButton, null);
                Close();
            }
        }

        public string GetErr()
        {
            return m_strErr;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block ensures the base form is disposed even if disposing the
                    // components throws.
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
            // filled by: Tool: object/tangent space normal map converter (GUI and -os2ts)
        }

        void BrowseMeshButton_Click(object sender, EventArgs e)
        {
            // filled by: Tool: object/tangent space normal map converter (GUI and -os2ts)
        }

        void BrowseInputNormalmapButton_Click(object sender, EventArgs e)
        {
            // filled by: Tool: object/tangent space normal map converter (GUI and -os2ts)
        }

        void OnBrowseOutputNormalmapClick(object sender, EventArgs e)
        {
            // filled by: Tool: object/tangent space normal map converter (GUI and -os2ts)
        }

        void GenerateButton_Click(object sender, EventArgs e)
        {
            // filled by: Tool: object/tangent space normal map converter (GUI and -os2ts)
        }
    }
}
