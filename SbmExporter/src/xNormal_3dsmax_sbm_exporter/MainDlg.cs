/*
 * Implements a dialog that collects mesh export options and runs the export on a worker thread,
 * with m_lock guarding the state shared between the UI thread and the worker. The Export click
 * copies the checkbox states into fields and starts ExportProc. The worker reports through
 * NotifyFromThread and WarnFromThread, which marshal onto the UI thread with Invoke, and it ends
 * through FinishExportationFromThread. A second click or closing the form sets m_bAborted, which
 * NotifyFromThread then reports by returning false. Without user intervention the export starts on
 * load, and the form closes once it finishes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using System.Windows.Forms;
using xNormalC_SDK_106;
using IProgressCallback = xNormalC_SDK_106.IProgressCallback;
using Color = System.Drawing.Color;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Runtime.ConstrainedExecution;

namespace xNormal_3dsmax_sbm_exporter
{
  internal sealed partial class MainDlg : Form
  {
    protected delegate void NotifyProgressDeleg(string msg, int perc);

    protected delegate void VoidDeleg();

    protected delegate void WarnDeleg(string msg);

    protected string m_strFile;

    protected unsafe ExpInterface* m_pExpInterface;

    protected unsafe Interface* m_pInterface;

    protected bool m_bExportSelected;

    /// <summary>
    /// When false, OnFormLoad starts the export immediately and FinishExportation closes the form
    /// afterwards.
    /// </summary>
    protected bool m_bExportWithUserIntervention;

    protected unsafe INodeTab* m_pNodesToExport;

    protected bool m_bAborted;

    protected bool m_bClosing;

    /// <summary>
    /// Guards m_thread, m_bAborted and m_bClosing, which both the UI thread and the export thread
    /// read and write.
    /// </summary>
    protected object m_lock;

    private Thread m_thread;

    private unsafe IProgressCallback* m_pCallback;

    /// <summary>
    /// These option fields are filled from the checkboxes when an export starts, so they hold that
    /// export's settings even if the boxes change later.
    /// </summary>
    private bool m_bExportUVs;

    private bool m_bExportTangentBasis;

    private bool m_bExportNormals;

    private bool m_bSmoothNormals;

    private bool m_bExportCage;

    private bool m_bExportVCols;

    private PictureBox pictureBox1;

    private GroupBox groupBox1;

    private ToolTip toolTip1;

    private GroupBox groupBox2;

    private Label AboutLabel;

    private StatusStrip statusStrip1;

    private ToolStripStatusLabel toolStripStatusLabel1;

    private ToolStripProgressBar toolStripProgressBar1;

    private Button ExportButton;

    private Button CloseButton;

    private GroupBox groupBox3;

    private Button LPMeshPreset;

    private Button HPMeshPreset;

    private IContainer components;

    internal CheckBox ExportVColsChk;

    internal CheckBox SmoothNormalsChk;

    internal TextBox LogText;

    internal CheckBox ExportNormalsChk;

    internal CheckBox ExportUVsChk;

    internal CheckBox ExportTangentBasisChk;

    internal CheckBox ExportCageChk;

    [HandleProcessCorruptedStateExceptions]
    protected override sealed void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // The finally block ensures base.Dispose(true) still runs if disposing the component
        // container throws.
        try
        {
          DisposeComponents();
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
      IContainer obj = components;
      if (obj != null)
      {
        obj.Dispose();
      }
    }

    private void FinishExportation()
    {
      Monitor.Enter(m_lock);
      ExportButton.Text = "&Export";
      toolStripProgressBar1.Visible = false;
      toolStripStatusLabel1.Visible = false;
      // Clearing m_thread marks no export running, so the next click starts a new one; OnClosing's
      // wait loop, reached through Close below, then ends at once.
      m_thread = null;
      m_bAborted = false;
      Monitor.Exit(m_lock);
      if (!m_bExportWithUserIntervention)
      {
        Close();
      }
    }

    private void FinishExportationFromThread()
    {
      const bool isTrue = true;
      bool flag = false;
      Monitor.Enter(m_lock);
      // While closing, the UI thread is waiting in OnClosing's loop; clearing m_thread here lets
      // that loop end, and FinishExportation is not invoked on the closing form.
      if (isTrue == m_bClosing)
      {
        flag = true;
        m_thread = null;
      }
      Monitor.Exit(m_lock);
      if (!flag)
      {
        Invoke(new VoidDeleg(FinishExportation));
      }
    }

    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainDlg));
      pictureBox1 = new PictureBox();
      groupBox1 = new GroupBox();
      ExportVColsChk = new CheckBox();
      ExportCageChk = new CheckBox();
      ExportTangentBasisChk = new CheckBox();
      ExportNormalsChk = new CheckBox();
      ExportUVsChk = new CheckBox();
      SmoothNormalsChk = new CheckBox();
      toolTip1 = new ToolTip(components);
      groupBox2 = new GroupBox();
      LogText = new TextBox();
      AboutLabel = new Label();
      ExportButton = new Button();
      CloseButton = new Button();
      statusStrip1 = new StatusStrip();
      toolStripStatusLabel1 = new ToolStripStatusLabel();
      toolStripProgressBar1 = new ToolStripProgressBar();
      groupBox3 = new GroupBox();
      LPMeshPreset = new Button();
      HPMeshPreset = new Button();
      ((ISupportInitialize)pictureBox1).BeginInit();
      groupBox1.SuspendLayout();
      groupBox2.SuspendLayout();
      statusStrip1.SuspendLayout();
      groupBox3.SuspendLayout();
      SuspendLayout();
      pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
      pictureBox1.Location = new Point(169, 12);
      pictureBox1.Name = "pictureBox1";
      pictureBox1.Size = new Size(78, 50);
      pictureBox1.TabIndex = 0;
      pictureBox1.TabStop = false;
      groupBox1.Controls.Add(ExportVColsChk);
      groupBox1.Controls.Add(ExportCageChk);
      groupBox1.Controls.Add(ExportTangentBasisChk);
      groupBox1.Controls.Add(ExportNormalsChk);
      groupBox1.Controls.Add(ExportUVsChk);
      groupBox1.Controls.Add(SmoothNormalsChk);
      groupBox1.Location = new Point(12, 95);
      groupBox1.Name = "groupBox1";
      groupBox1.Size = new Size(393, 100);
      groupBox1.TabIndex = 1;
      groupBox1.TabStop = false;
      groupBox1.Text = "Options";
      ExportVColsChk.AutoSize = true;
      ExportVColsChk.Location = new Point(233, 65);
      ExportVColsChk.Name = "ExportVColsChk";
      ExportVColsChk.Size = new Size(119, 17);
      ExportVColsChk.TabIndex = 7;
      ExportVColsChk.Text = "Export vertex colors";
      toolTip1.SetToolTip(ExportVColsChk, "Export cage data ( projection modifier in 3ds Max ) to limit ray distance in xNormal");
      ExportVColsChk.UseVisualStyleBackColor = true;
      ExportCageChk.AutoSize = true;
      ExportCageChk.Location = new Point(15, 65);
      ExportCageChk.Name = "ExportCageChk";
      ExportCageChk.Size = new Size(83, 17);
      ExportCageChk.TabIndex = 6;
      ExportCageChk.Text = "Export cage";
      toolTip1.SetToolTip(ExportCageChk, "Export cage data ( projection modifier in 3ds Max ) to limit ray distance in xNormal");
      ExportCageChk.UseVisualStyleBackColor = true;
      ExportTangentBasisChk.AutoSize = true;
      ExportTangentBasisChk.Enabled = false;
      ExportTangentBasisChk.Location = new Point(15, 42);
      ExportTangentBasisChk.Name = "ExportTangentBasisChk";
      ExportTangentBasisChk.Size = new Size(122, 17);
      ExportTangentBasisChk.TabIndex = 4;
      ExportTangentBasisChk.Text = "Export tangent basis";
      toolTip1.SetToolTip(ExportTangentBasisChk, "Export tangent basis for bump mapping. Notice you need to enable the \"export UVs\" and \"export normals\" to check this option");
      ExportTangentBasisChk.UseVisualStyleBackColor = true;
      ExportNormalsChk.AutoSize = true;
      ExportNormalsChk.Location = new Point(233, 19);
      ExportNormalsChk.Name = "ExportNormalsChk";
      ExportNormalsChk.Size = new Size(95, 17);
      ExportNormalsChk.TabIndex = 3;
      ExportNormalsChk.Text = "Export normals";
      toolTip1.SetToolTip(ExportNormalsChk, "Check this to export the mesh's vertex normals to disk");
      ExportNormalsChk.UseVisualStyleBackColor = true;
      ExportNormalsChk.CheckedChanged += OnExportNormalsCheckedChanged;
      ExportUVsChk.AutoSize = true;
      ExportUVsChk.Location = new Point(15, 19);
      ExportUVsChk.Name = "ExportUVsChk";
      ExportUVsChk.Size = new Size(79, 17);
      ExportUVsChk.TabIndex = 2;
      ExportUVsChk.Text = "Export UVs";
      toolTip1.SetToolTip(ExportUVsChk, "Check it to export the mesh's UVs to disk");
      ExportUVsChk.UseVisualStyleBackColor = true;
      ExportUVsChk.CheckedChanged += OnExportUVsCheckedChanged;
      SmoothNormalsChk.AutoSize = true;
      SmoothNormalsChk.Enabled = false;
      SmoothNormalsChk.Location = new Point(249, 42);
      SmoothNormalsChk.Name = "SmoothNormalsChk";
      SmoothNormalsChk.Size = new Size(101, 17);
      SmoothNormalsChk.TabIndex = 5;
      SmoothNormalsChk.Text = "Smooth normals";
      toolTip1.SetToolTip(SmoothNormalsChk, "Check it to average the vertex normals of the exported meshes");
      SmoothNormalsChk.UseVisualStyleBackColor = true;
      groupBox2.Controls.Add(LogText);
      groupBox2.Location = new Point(12, 313);
      groupBox2.Name = "groupBox2";
      groupBox2.Size = new Size(393, 96);
      groupBox2.TabIndex = 10;
      groupBox2.TabStop = false;
      groupBox2.Text = "Log";
      LogText.BorderStyle = BorderStyle.FixedSingle;
      LogText.Location = new Point(15, 19);
      LogText.Multiline = true;
      LogText.Name = "LogText";
      LogText.ScrollBars = ScrollBars.Vertical;
      LogText.ShortcutsEnabled = false;
      LogText.Size = new Size(361, 64);
      LogText.TabIndex = 11;
      AboutLabel.BackColor = Color.Transparent;
      AboutLabel.Location = new Point(12, 65);
      AboutLabel.Name = "AboutLabel";
      AboutLabel.Size = new Size(393, 21);
      AboutLabel.TabIndex = 4;
      AboutLabel.Text = "label1";
      AboutLabel.TextAlign = ContentAlignment.MiddleCenter;
      ExportButton.Location = new Point(317, 439);
      ExportButton.Name = "ExportButton";
      ExportButton.Size = new Size(88, 28);
      ExportButton.TabIndex = 20;
      ExportButton.Text = "&Export";
      ExportButton.UseVisualStyleBackColor = true;
      ExportButton.Click += ExportButton_Click;
      CloseButton.Location = new Point(12, 439);
      CloseButton.Name = "CloseButton";
      CloseButton.Size = new Size(88, 28);
      CloseButton.TabIndex = 21;
      CloseButton.Text = "&Close";
      CloseButton.UseVisualStyleBackColor = true;
      CloseButton.Click += CloseButton_Click;
      statusStrip1.Items.AddRange(new ToolStripItem[2]
      {
        toolStripStatusLabel1,
        toolStripProgressBar1
      });
      statusStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
      statusStrip1.Location = new Point(0, 490);
      statusStrip1.Name = "statusStrip1";
      statusStrip1.Size = new Size(424, 22);
      statusStrip1.TabIndex = 8;
      statusStrip1.Text = "statusStrip1";
      toolStripStatusLabel1.DisplayStyle = ToolStripItemDisplayStyle.Text;
      toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      toolStripStatusLabel1.Size = new Size(0, 17);
      toolStripStatusLabel1.Visible = false;
      toolStripProgressBar1.Alignment = ToolStripItemAlignment.Right;
      toolStripProgressBar1.Name = "toolStripProgressBar1";
      toolStripProgressBar1.Size = new Size(150, 16);
      toolStripProgressBar1.Visible = false;
      groupBox3.Controls.Add(LPMeshPreset);
      groupBox3.Controls.Add(HPMeshPreset);
      groupBox3.Location = new Point(12, 211);
      groupBox3.Name = "groupBox3";
      groupBox3.Size = new Size(393, 96);
      groupBox3.TabIndex = 22;
      groupBox3.TabStop = false;
      groupBox3.Text = "Presets";
      LPMeshPreset.Location = new Point(16, 56);
      LPMeshPreset.Name = "LPMeshPreset";
      LPMeshPreset.Size = new Size(361, 23);
      LPMeshPreset.TabIndex = 1;
      LPMeshPreset.Text = "Low definition mesh";
      LPMeshPreset.UseVisualStyleBackColor = true;
      LPMeshPreset.Click += LPMeshPreset_Click;
      HPMeshPreset.Location = new Point(15, 19);
      HPMeshPreset.Name = "HPMeshPreset";
      HPMeshPreset.Size = new Size(361, 23);
      HPMeshPreset.TabIndex = 0;
      HPMeshPreset.Text = "High definition mesh";
      HPMeshPreset.UseVisualStyleBackColor = true;
      HPMeshPreset.Click += HPMeshPreset_Click;
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.Lavender;
      ClientSize = new Size(424, 512);
      Controls.Add(groupBox3);
      Controls.Add(statusStrip1);
      Controls.Add(CloseButton);
      Controls.Add(ExportButton);
      Controls.Add(AboutLabel);
      Controls.Add(groupBox2);
      Controls.Add(groupBox1);
      Controls.Add(pictureBox1);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
      MaximizeBox = false;
      Name = "MainDlg";
      StartPosition = FormStartPosition.CenterScreen;
      Text = "xNormal SBM Exporter";
      FormClosing += OnClosing;
      Load += OnFormLoad;
      ((ISupportInitialize)pictureBox1).EndInit();
      groupBox1.ResumeLayout(false);
      groupBox1.PerformLayout();
      groupBox2.ResumeLayout(false);
      groupBox2.PerformLayout();
      statusStrip1.ResumeLayout(false);
      statusStrip1.PerformLayout();
      groupBox3.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }

    private void PutAboutLabel()
    {
      AssemblyTitleAttribute assemblyTitleAttribute = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
      AssemblyCopyrightAttribute assemblyCopyrightAttribute = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
      AboutLabel.Text = string.Format(
        CultureInfo.InvariantCulture,
        "{0} v{1}", new object[2]
      {
        assemblyTitleAttribute.Title,
        Assembly.GetExecutingAssembly().GetName().Version.ToString(4)
      });
    }

    private void OnExportNormalsCheckedChanged(object sender, EventArgs e)
    {
      // Smoothing needs normals, and tangent basis needs both normals and UVs, so unchecking
      // either one clears and disables tangent basis.
      SmoothNormalsChk.Enabled = ExportNormalsChk.Checked;
      if (!ExportNormalsChk.Checked)
      {
        ExportTangentBasisChk.Checked = false;
      }
      ExportTangentBasisChk.Enabled = (ExportUVsChk.Checked && ExportNormalsChk.Checked);
    }

    private void OnExportUVsCheckedChanged(object sender, EventArgs e)
    {
      if (!ExportUVsChk.Checked)
      {
        ExportTangentBasisChk.Checked = false;
      }
      ExportTangentBasisChk.Enabled = (ExportUVsChk.Checked && ExportNormalsChk.Checked);
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void OnClosing(object sender, FormClosingEventArgs e)
    {
      Monitor.Enter(m_lock);
      // Setting these flags makes the worker's next NotifyFromThread return false and routes its
      // finish through the closing branch.
      m_bAborted = true;
      m_bClosing = true;
      Monitor.Exit(m_lock);
      while (true)
      {
        bool flag = false;
        Monitor.Enter(m_lock);
        flag = (null == m_thread);
        Monitor.Exit(m_lock);
        if (flag)
        {
          break;
        }
        // Pumping messages lets the worker's pending Invoke calls run on this thread while
        // waiting; with no export running, the loop ends on the first check.
        Application.DoEvents();
      }
    }

    private void Notify(string msg, int pct)
    {
      toolStripStatusLabel1.Text = msg;
      // This is pct modulo 100 for non-negative input: 37 stays 37, 100 shows as 0, and 150 shows
      // as 50.
      toolStripProgressBar1.Value = pct - pct / 100 * 100;
      Application.DoEvents();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal bool NotifyFromThread(string msg, int pct)
    {
      Monitor.Enter(m_lock);
      bool bAborted = m_bAborted;
      // The lock is released before Invoke, which blocks until the UI thread runs Notify; holding
      // it would deadlock if the UI thread were waiting for the lock.
      Monitor.Exit(m_lock);

      if (!bAborted)
      {
        Invoke(new NotifyProgressDeleg(Notify), msg, pct);
        return true;
      }
      // False tells the worker the export was stopped or the form is closing.
      return false;
    }

    private void Warn(string msg)
    {
      LogText.Text += "- " + msg + Environment.NewLine;
    }

    internal void WarnFromThread(string msg)
    {
      // Invoke blocks the worker until the line has been appended on the UI thread.
      Invoke(new WarnDeleg(Warn), msg);
    }

    internal void ExportButton_Click(object sender, EventArgs e)
    {
      Monitor.Enter(m_lock);

      if (m_thread != null)
      {
        // While an export is running the button acts as Stop: it only raises the flag, and the
        // worker sees it at its next NotifyFromThread.
        m_bAborted = true;
      }
      else
      {
        m_bExportUVs = ExportUVsChk.Checked;
        m_bExportTangentBasis = ExportTangentBasisChk.Checked;
        m_bExportNormals = ExportNormalsChk.Checked;
        m_bSmoothNormals = SmoothNormalsChk.Checked;
        m_bExportCage = ExportCageChk.Checked;
        m_bExportVCols = ExportVColsChk.Checked;

        toolStripProgressBar1.Visible = true;
        toolStripStatusLabel1.Visible = true;
        ExportButton.Text = "&Stop";

        LogText.Clear();
        Warn("Meshes will be exported to " + m_strFile);

        Thread thread = new Thread(new ThreadStart(ExportProc));
        // m_thread is assigned under the lock before Start, so a later click or OnClosing already
        // sees the export as running.
        m_thread = thread;
        thread.Start();
      }
      Monitor.Exit(m_lock);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
      if (!m_bExportWithUserIntervention)
      {
        // Passes null EventArgs, which ExportButton_Click never reads.
        ExportButton_Click(ExportButton, null);
      }
    }

    private void LPMeshPreset_Click(object sender, EventArgs e)
    {
      // Tangent basis is checked first; the UV and normals changes that follow only enable it and
      // never clear it, because both end up checked.
      ExportTangentBasisChk.Checked = true;
      ExportUVsChk.Checked = true;
      ExportNormalsChk.Checked = true;
      ExportCageChk.Checked = true;
      ExportVColsChk.Checked = false;
      SmoothNormalsChk.Checked = false;
    }

    private void HPMeshPreset_Click(object sender, EventArgs e)
    {
      ExportNormalsChk.Checked = true;
      // Unchecking UVs makes the UV handler clear and disable tangent basis, while smoothing stays
      // enabled because normals remain checked.
      ExportUVsChk.Checked = false;
      ExportTangentBasisChk.Checked = false;
      ExportCageChk.Checked = false;
      ExportVColsChk.Checked = false;
      SmoothNormalsChk.Checked = false;
    }
  }
}
