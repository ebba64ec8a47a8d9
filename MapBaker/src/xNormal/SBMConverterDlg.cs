/*
 * Converts each listed mesh file to an .sbm file beside it when the window loads, and logs one
 * line per file. ConvertFile picks the importer by extension from the PluginRegistry behind the
 * manager pointer and wraps the geometry, output name and an error buffer in native holders. It
 * then triangulates, adds tangents to meshes whose faces all have normals and UVs, and exports
 * only if no error was written. Failures also collect for GetErr, and without user intervention
 * the window closes once loading ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using xNormalC_SDK_106;

namespace xNormal
{
    /// <summary>
    /// OBJ to SBM converter: each listed mesh is read by the mesh importer of its extension,
    /// triangulated by the triangulator plug-in, given its tangent basis where it has normals and UVs,
    /// and written as an .sbm beside it; the log shows one line per file. Started from the command
    /// line (-osbm) it runs unattended, closes itself and reports failures through GetErr; opened from
    /// the Tools button it stays open on its log.
    /// </summary>
    internal sealed class SBMConverterDlg : Form
    {
        private unsafe PluginManager* m_pPM;
        private List<string> m_files;
        private string m_strErr;
        private bool m_bUserIntervention;
        internal TextBox LogText;
        private Button CloseButton;

        /// <summary>
        /// Unattended form: the window closes itself after converting.
        /// </summary>
        public unsafe SBMConverterDlg(PluginManager* pm, List<string> files) : this(pm, files, false)
        {
        }

        public unsafe SBMConverterDlg(PluginManager* pm, List<string> files, bool userIntervention)
        {
            bool bReturn = false;
            try
            {
                InitializeComponent();

                m_pPM = pm;
                m_files = files;
                m_bUserIntervention = userIntervention;
                m_strErr = null;

                Localize();

                bReturn = true;
            }
            finally
            {
                // If InitializeComponent or Localize throws, the half-built form is disposed
                // before the exception leaves the constructor.
                if (!bReturn)
                {
                    base.Dispose(true);
                }
            }
        }

        private void InitializeComponent()
        {
            LogText = new TextBox();
            CloseButton = new Button();
            SuspendLayout();
            LogText.Dock = DockStyle.Fill;
            LogText.Multiline = true;
            LogText.Name = "LogText";
            LogText.ReadOnly = true;
            LogText.ScrollBars = ScrollBars.Both;
            LogText.WordWrap = false;
            CloseButton.Dock = DockStyle.Bottom;
            CloseButton.Name = "CloseButton";
            CloseButton.Text = "&Close";
            CloseButton.Click += new EventHandler(CloseButton_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Lavender;
            ClientSize = new Size(520, 260);
            Controls.Add(LogText);
            Controls.Add(CloseButton);
            Name = "SBMConverterDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "OBJ to SBM converter";
            Load += new EventHandler(OnFormLoad);
            ResumeLayout(false);
            PerformLayout();
        }

        void OnFormLoad(object sender, EventArgs e)
        {
            // This runs inside the Load event, so every file is converted before the window first
            // appears.
            foreach (string file in m_files)
            {
                string error = ConvertFile(file);
                // For "a.obj", a success logs "a.obj -> a.sbm" and a failure logs "a.obj: "
                // followed by the reason.
                LogText.AppendText(file + (error == null ? " -> " + System.IO.Path.ChangeExtension(file, ".sbm") : ": " + error) + Environment.NewLine);
                if (error != null)
                {
                    // m_strErr starts null, and adding text to null gives just that text. It stays
                    // null only when every file succeeded.
                    m_strErr += file + ": " + error + Environment.NewLine;
                }
            }
            if (!m_bUserIntervention)
            {
                Close();
            }
        }

        /// <summary>Converts one mesh; null when it went well, otherwise the reason.</summary>
        private unsafe string ConvertFile(string file)
        {
            PluginRegistry registry = Module1.GetManaged<PluginRegistry>(m_pPM);
            MeshImporter importer = registry.ForFile<MeshImporter>(file);
            if (importer == null)
            {
                return "no mesh importer reads " + System.IO.Path.GetExtension(file).ToLowerInvariant() + " files";
            }
            // err gathers what native code writes through pErr as well as any exception's message,
            // and its length alone decides success.
            System.Text.StringBuilder err = new System.Text.StringBuilder();
            HostGeometry* pGeometry = null;
            IString* pFile = null;
            IString* pErr = null;
            try
            {
                Geometry geometry = importer.Load(file);
                pGeometry = (HostGeometry*)Module1.NewManagedHolder(geometry, (ulong)sizeof(HostGeometry));
                pFile = (IString*)Module1.NewManagedHolder(new System.Text.StringBuilder(System.IO.Path.ChangeExtension(file, ".sbm")), (ulong)sizeof(IString));
                pErr = (IString*)Module1.NewManagedHolder(err, (ulong)sizeof(IString));
                Module1.TriangulateFast(pGeometry, (ITriangulator*)registry.Of<Triangulator>().First().Native, pErr, null);
                foreach (PolyMesh mesh in geometry.Meshes)
                {
                    // A single face lacking a normal or a UV skips the tangent basis for its whole
                    // mesh.
                    if (mesh.Faces.TrueForAll(f => f.Normal != null && f.UV != null))
                    {
                        registry.Of<TangentBasisCalculator>().First().Calculate(mesh);
                    }
                }
                // An error written during triangulation skips the export for this file.
                if (err.Length == 0)
                {
                    MeshImporterExporter_sbm.MeshExporter_SBM exporter;
                    Module1.MeshExporterSBMExport(&exporter, pFile, (IGeometry*)pGeometry, pErr, null);
                }
            }
            catch (System.Exception ex)
            {
                err.Append(ex.Message);
            }
            finally
            {
                // The holders are freed whether loading, triangulation or export threw.
                Module1.FreeManagedHolder(pErr);
                Module1.FreeManagedHolder(pFile);
                Module1.FreeManagedHolder(pGeometry);
            }
            return err.Length == 0 ? null : err.ToString();
        }

        void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        public string GetErr()
        {
            // Returns null when every file converted, otherwise one "file: reason" line per
            // failure.
            return m_strErr;
        }

        void Localize()
        {
            Localization.Localize(this);
        }
    }
}
