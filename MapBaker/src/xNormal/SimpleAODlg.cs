/*
 * Bakes ambient occlusion for one mesh in one of two ways: as an image of its UV layout, or as
 * per-vertex colours written to an output mesh. The interactive constructor restores saved
 * settings and waits for the user. The unattended constructor fills the controls from its
 * arguments; then OnFormLoaded runs GenerateButton_Click and closes the form, and the caller reads
 * any failure through GetErr. TestEnables runs again after each tab, path-text or CPU-checkbox
 * change to decide whether Generate and the option controls are usable. Settings are saved to
 * OptionsStore under the "SimpleAODlg." prefix when the form closes. m_pPM is shared by the file
 * dialogs, the mesh loader, the image saver and both generation paths.
 */
namespace xNormal {
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Data;
  using System.Windows.Forms;
  using System.Collections.Generic;

  /////////////////////////////////////////////////////////////////////////////

  internal sealed partial class SimpleAODlg : Form {

    private GroupBox InputMeshGroupBox;
    private Button BrowseMeshButton;
    private TextBox InputMeshFile;
    private GroupBox OutputMapGroupBox;
    private GroupBox OptionsGroupBox;
    private Button GenerateButton;
    private NumericUpDown AOBias;
    private Label AOBiasLabel;
    private NumericUpDown NSamples;
    private Label SamplesLabel;
    private Label BrightLabel;
    private FlowLayoutPanel flowLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel2;
    private FlowLayoutPanel flowLayoutPanel2;
    private FlowLayoutPanel flowLayoutPanel3;
    private TableLayoutPanel tableLayoutPanel3;
    private FlowLayoutPanel flowLayoutPanel4;
    private Label PaddingLabel;
    private NumericUpDown Padding;
    private TabControl OutputTab;
    private TabPage ImageTabPage;
    private TableLayoutPanel tableLayoutPanel1;
    private TextBox OutputMapFile;
    private NumericUpDown ImageHeight;
    private Label label2;
    private Label SizeLabel;
    private NumericUpDown ImageWidth;
    private Button BrowseOutputMapButton;
    private TabPage PerVertexTabPage;
    private TableLayoutPanel tableLayoutPanel4;
    private TextBox OutputMeshFile;
    private NumericUpDown SMHeight;
    private Label label1;
    private Label SizePVLabel;
    private NumericUpDown SMWidth;
    private Button BrowseOutputMeshButton;
    private Label MeshScaleLabel;
    private NumericUpDown MeshScale;
    private Button SetDefaultSettingsButton;
    private ComboBox SmoothNormals;
    private CheckBox UseCPU;
    private ComboBox AODistribution;
    private FlowLayoutPanel flowLayoutPanel6;
    private Label AngleLabel;
    private NumericUpDown AOAngle;
    private FlowLayoutPanel flowLayoutPanel7;
    private Label ContrastLabel;
    private NumericUpDown Bright;
    private NumericUpDown Contrast;
    private FlowLayoutPanel flowLayoutPanel5;
    private Label PrecissionLabel;
    private ComboBox PrecissionMode;
    private FlowLayoutPanel flowLayoutPanel8;
    private Label label3;
    private NumericUpDown Gamma;
    private FlowLayoutPanel flowLayoutPanel9;
    private Label label4;
    private NumericUpDown Intensity;
    private PictureBox pictureBox1;
    private Label BackgroundColorLabel;
    private Panel AOImgBackgroundColorPanel;
    private Container components = null;
    /// <summary>
    /// Only the interactive constructor sets this true. While it is false, OnFormLoaded generates
    /// and closes, and a failure is stored without showing a message box.
    /// </summary>
    private bool m_bUserIntervention;
    /// <summary>
    /// Unmanaged plugin manager received from the caller. Nothing in this class releases it.
    /// </summary>
    private unsafe PluginManager* m_pPM;
    private bool m_bUseCPU = false;
    /// <summary>
    /// Null unless a generation attempt threw. It then holds the exception message that GetErr
    /// returns.
    /// </summary>
    private string m_strErr;
    /// <summary>
    /// Null when the dialog was built by the unattended constructor.
    /// </summary>
    private Form1 m_pForm1;

    /////////////////////////////////////////////////////////////////////////////

    public unsafe SimpleAODlg(Form1 parent, PluginManager* pm) {
      InitializeComponent();

      m_pPM = pm;
      m_pForm1 = parent;
      PrecissionMode.SelectedIndex = 1;

      Localize();

      LoadSettings();
      // Runs after LoadSettings, so the Generate button reflects the restored paths.
      TestEnables();

      // Set last. OnFormLoaded and the error handler read it to tell this dialog from the
      // unattended one.
      m_bUserIntervention = true;
    }

    /////////////////////////////////////////////////////////////////////////////

    // Unattended (-aogpu): the values fill the controls and m_bUserIntervention stays false, so
    // OnFormLoaded generates and closes.
    public unsafe SimpleAODlg(PluginManager* pm, string inMsh, uint smoothNormals, float mshScl, bool pvao, string outRes, uint width, uint height, uint nRays, float aoBias, float bright, float intensity, float contrast, float gamma, uint aoDistrib, uint padding, uint precission, bool useCPU, float aoAngle, xNormalC_SDK_106.Color* aoBackgroundCol) {
      InitializeComponent();

      m_pPM = pm;
      m_pForm1 = null;
      m_bUserIntervention = false;
      m_strErr = null;

      Localize();
      // Saved settings load first, so the values below override them.
      LoadSettings();

      InputMeshFile.Text = inMsh;
      // ComboBox and NumericUpDown reject out-of-range values with ArgumentOutOfRangeException, so
      // a bad argument makes the constructor throw. For example, width 16 is below the Minimum of
      // 32, or smoothNormals 3 is past the three list entries.
      SmoothNormals.SelectedIndex = (int)smoothNormals;
      MeshScale.Value = (decimal)mshScl;
      // Switching to the per-vertex page raises SelectedIndexChanged, which re-runs TestEnables.
      OutputTab.SelectedTab = pvao ? PerVertexTabPage : ImageTabPage;
      if(pvao) {
        OutputMeshFile.Text = outRes;
        SMWidth.Value = width;
        SMHeight.Value = height;
      } else {
        OutputMapFile.Text = outRes;
        ImageWidth.Value = width;
        ImageHeight.Value = height;
      }
      NSamples.Value = nRays;
      AOBias.Value = (decimal)aoBias;
      Bright.Value = (decimal)bright;
      Intensity.Value = (decimal)intensity;
      Contrast.Value = (decimal)contrast;
      Gamma.Value = (decimal)gamma;
      AODistribution.SelectedIndex = (int)aoDistrib;
      Padding.Value = padding;
      PrecissionMode.SelectedIndex = (int)precission;
      UseCPU.Checked = useCPU;
      AOAngle.Value = (decimal)aoAngle;
      // Channels are expected in 0..1 and are scaled with truncation: r = 0.5 gives 127. The alpha
      // value is ignored. A channel above 1 yields more than 255, and Color.FromArgb throws
      // ArgumentException.
      AOImgBackgroundColorPanel.BackColor = Color.FromArgb((int)(aoBackgroundCol->r * 255f), (int)(aoBackgroundCol->g * 255f), (int)(aoBackgroundCol->b * 255f));
    }

    /////////////////////////////////////////////////////////////////////////////

    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /////////////////////////////////////////////////////////////////////////////

    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(SimpleAODlg));
      this.InputMeshGroupBox = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.InputMeshFile = new System.Windows.Forms.TextBox();
      this.BrowseMeshButton = new System.Windows.Forms.Button();
      this.MeshScaleLabel = new System.Windows.Forms.Label();
      this.MeshScale = new System.Windows.Forms.NumericUpDown();
      this.SmoothNormals = new System.Windows.Forms.ComboBox();
      this.OutputMapGroupBox = new System.Windows.Forms.GroupBox();
      this.OutputTab = new System.Windows.Forms.TabControl();
      this.ImageTabPage = new System.Windows.Forms.TabPage();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.OutputMapFile = new System.Windows.Forms.TextBox();
      this.ImageHeight = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.SizeLabel = new System.Windows.Forms.Label();
      this.ImageWidth = new System.Windows.Forms.NumericUpDown();
      this.BrowseOutputMapButton = new System.Windows.Forms.Button();
      this.BackgroundColorLabel = new System.Windows.Forms.Label();
      this.AOImgBackgroundColorPanel = new System.Windows.Forms.Panel();
      this.PerVertexTabPage = new System.Windows.Forms.TabPage();
      this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
      this.OutputMeshFile = new System.Windows.Forms.TextBox();
      this.SMHeight = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.SizePVLabel = new System.Windows.Forms.Label();
      this.SMWidth = new System.Windows.Forms.NumericUpDown();
      this.BrowseOutputMeshButton = new System.Windows.Forms.Button();
      this.OptionsGroupBox = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
      this.PrecissionLabel = new System.Windows.Forms.Label();
      this.PrecissionMode = new System.Windows.Forms.ComboBox();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.SamplesLabel = new System.Windows.Forms.Label();
      this.NSamples = new System.Windows.Forms.NumericUpDown();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.AOBiasLabel = new System.Windows.Forms.Label();
      this.AOBias = new System.Windows.Forms.NumericUpDown();
      this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
      this.BrightLabel = new System.Windows.Forms.Label();
      this.Bright = new System.Windows.Forms.NumericUpDown();
      this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
      this.PaddingLabel = new System.Windows.Forms.Label();
      this.Padding = new System.Windows.Forms.NumericUpDown();
      this.UseCPU = new System.Windows.Forms.CheckBox();
      this.AODistribution = new System.Windows.Forms.ComboBox();
      this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
      this.AngleLabel = new System.Windows.Forms.Label();
      this.AOAngle = new System.Windows.Forms.NumericUpDown();
      this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
      this.label3 = new System.Windows.Forms.Label();
      this.Gamma = new System.Windows.Forms.NumericUpDown();
      this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
      this.ContrastLabel = new System.Windows.Forms.Label();
      this.Contrast = new System.Windows.Forms.NumericUpDown();
      this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
      this.label4 = new System.Windows.Forms.Label();
      this.Intensity = new System.Windows.Forms.NumericUpDown();
      this.GenerateButton = new System.Windows.Forms.Button();
      this.SetDefaultSettingsButton = new System.Windows.Forms.Button();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.InputMeshGroupBox.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MeshScale)).BeginInit();
      this.OutputMapGroupBox.SuspendLayout();
      this.OutputTab.SuspendLayout();
      this.ImageTabPage.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ImageHeight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ImageWidth)).BeginInit();
      this.PerVertexTabPage.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.SMHeight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SMWidth)).BeginInit();
      this.OptionsGroupBox.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.flowLayoutPanel5.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.NSamples)).BeginInit();
      this.flowLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.AOBias)).BeginInit();
      this.flowLayoutPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Bright)).BeginInit();
      this.flowLayoutPanel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Padding)).BeginInit();
      this.flowLayoutPanel6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.AOAngle)).BeginInit();
      this.flowLayoutPanel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Gamma)).BeginInit();
      this.flowLayoutPanel7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Contrast)).BeginInit();
      this.flowLayoutPanel9.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Intensity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // InputMeshGroupBox
      // 
      this.InputMeshGroupBox.Controls.Add(this.tableLayoutPanel3);
      this.InputMeshGroupBox.Location = new System.Drawing.Point(12, 4);
      this.InputMeshGroupBox.Name = "InputMeshGroupBox";
      this.InputMeshGroupBox.Size = new System.Drawing.Size(607, 90);
      this.InputMeshGroupBox.TabIndex = 1;
      this.InputMeshGroupBox.TabStop = false;
      this.InputMeshGroupBox.Text = "Input Mesh";
      // 
      // tableLayoutPanel3
      // 
      this.tableLayoutPanel3.ColumnCount = 4;
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel3.Controls.Add(this.InputMeshFile, 0, 0);
      this.tableLayoutPanel3.Controls.Add(this.BrowseMeshButton, 3, 0);
      this.tableLayoutPanel3.Controls.Add(this.MeshScaleLabel, 1, 1);
      this.tableLayoutPanel3.Controls.Add(this.MeshScale, 2, 1);
      this.tableLayoutPanel3.Controls.Add(this.SmoothNormals, 0, 1);
      this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 14);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 2;
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
      this.tableLayoutPanel3.Size = new System.Drawing.Size(591, 61);
      this.tableLayoutPanel3.TabIndex = 1;
      // 
      // InputMeshFile
      // 
      this.InputMeshFile.AllowDrop = true;
      this.tableLayoutPanel3.SetColumnSpan(this.InputMeshFile, 3);
      this.InputMeshFile.Dock = System.Windows.Forms.DockStyle.Fill;
      this.InputMeshFile.Location = new System.Drawing.Point(3, 3);
      this.InputMeshFile.Name = "InputMeshFile";
      this.InputMeshFile.Size = new System.Drawing.Size(555, 20);
      this.InputMeshFile.TabIndex = 2;
      this.InputMeshFile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.InputMeshFile.TextChanged += new System.EventHandler(this.OnFileTextChanged);
      this.InputMeshFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFileDragDrop);
      this.InputMeshFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnFileDragEnter);
      // 
      // BrowseMeshButton
      // 
      this.BrowseMeshButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(0)))));
      this.BrowseMeshButton.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BrowseMeshButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BrowseMeshButton.FlatAppearance.BorderSize = 0;
      this.BrowseMeshButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
      this.BrowseMeshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BrowseMeshButton.ForeColor = System.Drawing.Color.YellowGreen;
      this.BrowseMeshButton.Image = ((System.Drawing.Image)(resources.GetObject("BrowseMeshButton.Image")));
      this.BrowseMeshButton.Location = new System.Drawing.Point(564, 3);
      this.BrowseMeshButton.Name = "BrowseMeshButton";
      this.BrowseMeshButton.Size = new System.Drawing.Size(24, 25);
      this.BrowseMeshButton.TabIndex = 3;
      this.BrowseMeshButton.UseVisualStyleBackColor = false;
      this.BrowseMeshButton.Click += new System.EventHandler(this.BrowseMeshButton_Click);
      // 
      // MeshScaleLabel
      // 
      this.MeshScaleLabel.AutoSize = true;
      this.MeshScaleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MeshScaleLabel.Location = new System.Drawing.Point(314, 31);
      this.MeshScaleLabel.Name = "MeshScaleLabel";
      this.MeshScaleLabel.Size = new System.Drawing.Size(144, 30);
      this.MeshScaleLabel.TabIndex = 5;
      this.MeshScaleLabel.Text = "Mesh scale";
      this.MeshScaleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // MeshScale
      // 
      this.MeshScale.DecimalPlaces = 5;
      this.MeshScale.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MeshScale.Location = new System.Drawing.Point(464, 34);
      this.MeshScale.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
      this.MeshScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            327680});
      this.MeshScale.Name = "MeshScale";
      this.MeshScale.Size = new System.Drawing.Size(94, 20);
      this.MeshScale.TabIndex = 6;
      this.MeshScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // SmoothNormals
      // 
      this.SmoothNormals.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SmoothNormals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SmoothNormals.FormattingEnabled = true;
      this.SmoothNormals.Items.AddRange(new object[] {
            "Use exported normals",
            "Average normals",
            "Harden normals"});
      this.SmoothNormals.Location = new System.Drawing.Point(3, 34);
      this.SmoothNormals.Name = "SmoothNormals";
      this.SmoothNormals.Size = new System.Drawing.Size(305, 21);
      this.SmoothNormals.TabIndex = 7;
      // 
      // OutputMapGroupBox
      // 
      this.OutputMapGroupBox.Controls.Add(this.OutputTab);
      this.OutputMapGroupBox.Location = new System.Drawing.Point(12, 173);
      this.OutputMapGroupBox.Name = "OutputMapGroupBox";
      this.OutputMapGroupBox.Size = new System.Drawing.Size(607, 168);
      this.OutputMapGroupBox.TabIndex = 10;
      this.OutputMapGroupBox.TabStop = false;
      this.OutputMapGroupBox.Text = "Output";
      // 
      // OutputTab
      // 
      this.OutputTab.Controls.Add(this.ImageTabPage);
      this.OutputTab.Controls.Add(this.PerVertexTabPage);
      this.OutputTab.Dock = System.Windows.Forms.DockStyle.Fill;
      this.OutputTab.Location = new System.Drawing.Point(3, 16);
      this.OutputTab.Name = "OutputTab";
      this.OutputTab.SelectedIndex = 0;
      this.OutputTab.Size = new System.Drawing.Size(601, 149);
      this.OutputTab.TabIndex = 31;
      this.OutputTab.SelectedIndexChanged += new System.EventHandler(this.OnOutputTabPageChanged);
      // 
      // ImageTabPage
      // 
      this.ImageTabPage.BackColor = System.Drawing.Color.Lavender;
      this.ImageTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.ImageTabPage.Controls.Add(this.tableLayoutPanel1);
      this.ImageTabPage.Location = new System.Drawing.Point(4, 22);
      this.ImageTabPage.Name = "ImageTabPage";
      this.ImageTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.ImageTabPage.Size = new System.Drawing.Size(593, 123);
      this.ImageTabPage.TabIndex = 0;
      this.ImageTabPage.Text = "Image";
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 6;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.Controls.Add(this.OutputMapFile, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.ImageHeight, 3, 1);
      this.tableLayoutPanel1.Controls.Add(this.label2, 2, 1);
      this.tableLayoutPanel1.Controls.Add(this.SizeLabel, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.ImageWidth, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.BrowseOutputMapButton, 5, 0);
      this.tableLayoutPanel1.Controls.Add(this.BackgroundColorLabel, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.AOImgBackgroundColorPanel, 3, 2);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 95);
      this.tableLayoutPanel1.TabIndex = 11;
      // 
      // OutputMapFile
      // 
      this.OutputMapFile.AllowDrop = true;
      this.tableLayoutPanel1.SetColumnSpan(this.OutputMapFile, 5);
      this.OutputMapFile.Dock = System.Windows.Forms.DockStyle.Fill;
      this.OutputMapFile.Location = new System.Drawing.Point(3, 3);
      this.OutputMapFile.Name = "OutputMapFile";
      this.OutputMapFile.Size = new System.Drawing.Size(548, 20);
      this.OutputMapFile.TabIndex = 11;
      this.OutputMapFile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.OutputMapFile.TextChanged += new System.EventHandler(this.OnFileTextChanged);
      this.OutputMapFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFileDragDrop);
      this.OutputMapFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnFileDragEnter);
      // 
      // ImageHeight
      // 
      this.ImageHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.ImageHeight.Location = new System.Drawing.Point(158, 37);
      this.ImageHeight.Maximum = new decimal(new int[] {
            8192,
            0,
            0,
            0});
      this.ImageHeight.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
      this.ImageHeight.Name = "ImageHeight";
      this.ImageHeight.Size = new System.Drawing.Size(64, 20);
      this.ImageHeight.TabIndex = 14;
      this.ImageHeight.Value = new decimal(new int[] {
            512,
            0,
            0,
            0});
      // 
      // label2
      // 
      this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(143, 41);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(9, 13);
      this.label2.TabIndex = 6;
      this.label2.Text = "x";
      // 
      // SizeLabel
      // 
      this.SizeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.SizeLabel.AutoSize = true;
      this.SizeLabel.Location = new System.Drawing.Point(3, 41);
      this.SizeLabel.Name = "SizeLabel";
      this.SizeLabel.Size = new System.Drawing.Size(27, 13);
      this.SizeLabel.TabIndex = 4;
      this.SizeLabel.Text = "Size";
      // 
      // ImageWidth
      // 
      this.ImageWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.ImageWidth.Location = new System.Drawing.Point(73, 37);
      this.ImageWidth.Maximum = new decimal(new int[] {
            8192,
            0,
            0,
            0});
      this.ImageWidth.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
      this.ImageWidth.Name = "ImageWidth";
      this.ImageWidth.Size = new System.Drawing.Size(64, 20);
      this.ImageWidth.TabIndex = 13;
      this.ImageWidth.Value = new decimal(new int[] {
            512,
            0,
            0,
            0});
      // 
      // BrowseOutputMapButton
      // 
      this.BrowseOutputMapButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(0)))));
      this.BrowseOutputMapButton.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BrowseOutputMapButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BrowseOutputMapButton.FlatAppearance.BorderSize = 0;
      this.BrowseOutputMapButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
      this.BrowseOutputMapButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BrowseOutputMapButton.ForeColor = System.Drawing.Color.YellowGreen;
      this.BrowseOutputMapButton.Image = ((System.Drawing.Image)(resources.GetObject("BrowseOutputMapButton.Image")));
      this.BrowseOutputMapButton.Location = new System.Drawing.Point(557, 3);
      this.BrowseOutputMapButton.Name = "BrowseOutputMapButton";
      this.BrowseOutputMapButton.Size = new System.Drawing.Size(24, 24);
      this.BrowseOutputMapButton.TabIndex = 12;
      this.BrowseOutputMapButton.UseVisualStyleBackColor = false;
      this.BrowseOutputMapButton.Click += new System.EventHandler(this.BrowseOutputMap_Click);
      // 
      // BackgroundColorLabel
      // 
      this.BackgroundColorLabel.AutoSize = true;
      this.BackgroundColorLabel.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel1.SetColumnSpan(this.BackgroundColorLabel, 3);
      this.BackgroundColorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BackgroundColorLabel.Location = new System.Drawing.Point(3, 65);
      this.BackgroundColorLabel.Name = "BackgroundColorLabel";
      this.BackgroundColorLabel.Size = new System.Drawing.Size(149, 30);
      this.BackgroundColorLabel.TabIndex = 15;
      this.BackgroundColorLabel.Text = "Background color";
      this.BackgroundColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // AOImgBackgroundColorPanel
      // 
      this.AOImgBackgroundColorPanel.BackColor = System.Drawing.Color.White;
      this.AOImgBackgroundColorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AOImgBackgroundColorPanel.Location = new System.Drawing.Point(158, 68);
      this.AOImgBackgroundColorPanel.Name = "AOImgBackgroundColorPanel";
      this.AOImgBackgroundColorPanel.Size = new System.Drawing.Size(64, 24);
      this.AOImgBackgroundColorPanel.TabIndex = 16;
      this.AOImgBackgroundColorPanel.Click += new System.EventHandler(this.OnBackgroundColorClick);
      // 
      // PerVertexTabPage
      // 
      this.PerVertexTabPage.BackColor = System.Drawing.Color.Lavender;
      this.PerVertexTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.PerVertexTabPage.Controls.Add(this.tableLayoutPanel4);
      this.PerVertexTabPage.Location = new System.Drawing.Point(4, 22);
      this.PerVertexTabPage.Name = "PerVertexTabPage";
      this.PerVertexTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.PerVertexTabPage.Size = new System.Drawing.Size(593, 123);
      this.PerVertexTabPage.TabIndex = 1;
      this.PerVertexTabPage.Text = "Per-vertex";
      // 
      // tableLayoutPanel4
      // 
      this.tableLayoutPanel4.ColumnCount = 6;
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel4.Controls.Add(this.OutputMeshFile, 0, 0);
      this.tableLayoutPanel4.Controls.Add(this.SMHeight, 3, 1);
      this.tableLayoutPanel4.Controls.Add(this.label1, 2, 1);
      this.tableLayoutPanel4.Controls.Add(this.SizePVLabel, 0, 1);
      this.tableLayoutPanel4.Controls.Add(this.SMWidth, 1, 1);
      this.tableLayoutPanel4.Controls.Add(this.BrowseOutputMeshButton, 5, 0);
      this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      this.tableLayoutPanel4.RowCount = 2;
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel4.Size = new System.Drawing.Size(584, 74);
      this.tableLayoutPanel4.TabIndex = 12;
      // 
      // OutputMeshFile
      // 
      this.OutputMeshFile.AllowDrop = true;
      this.tableLayoutPanel4.SetColumnSpan(this.OutputMeshFile, 5);
      this.OutputMeshFile.Location = new System.Drawing.Point(3, 3);
      this.OutputMeshFile.Name = "OutputMeshFile";
      this.OutputMeshFile.Size = new System.Drawing.Size(548, 20);
      this.OutputMeshFile.TabIndex = 11;
      this.OutputMeshFile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.OutputMeshFile.TextChanged += new System.EventHandler(this.OnFileTextChanged);
      this.OutputMeshFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFileDragDrop);
      this.OutputMeshFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnFileDragEnter);
      // 
      // SMHeight
      // 
      this.SMHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.SMHeight.Location = new System.Drawing.Point(158, 45);
      this.SMHeight.Maximum = new decimal(new int[] {
            8192,
            0,
            0,
            0});
      this.SMHeight.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
      this.SMHeight.Name = "SMHeight";
      this.SMHeight.Size = new System.Drawing.Size(64, 20);
      this.SMHeight.TabIndex = 14;
      this.SMHeight.Value = new decimal(new int[] {
            512,
            0,
            0,
            0});
      // 
      // label1
      // 
      this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(143, 49);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(9, 13);
      this.label1.TabIndex = 6;
      this.label1.Text = "x";
      // 
      // SizePVLabel
      // 
      this.SizePVLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.SizePVLabel.AutoSize = true;
      this.SizePVLabel.Location = new System.Drawing.Point(3, 49);
      this.SizePVLabel.Name = "SizePVLabel";
      this.SizePVLabel.Size = new System.Drawing.Size(27, 13);
      this.SizePVLabel.TabIndex = 4;
      this.SizePVLabel.Text = "Size";
      // 
      // SMWidth
      // 
      this.SMWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.SMWidth.Location = new System.Drawing.Point(73, 45);
      this.SMWidth.Maximum = new decimal(new int[] {
            8192,
            0,
            0,
            0});
      this.SMWidth.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
      this.SMWidth.Name = "SMWidth";
      this.SMWidth.Size = new System.Drawing.Size(64, 20);
      this.SMWidth.TabIndex = 13;
      this.SMWidth.Value = new decimal(new int[] {
            512,
            0,
            0,
            0});
      // 
      // BrowseOutputMeshButton
      // 
      this.BrowseOutputMeshButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(0)))));
      this.BrowseOutputMeshButton.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BrowseOutputMeshButton.FlatAppearance.BorderSize = 0;
      this.BrowseOutputMeshButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
      this.BrowseOutputMeshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BrowseOutputMeshButton.ForeColor = System.Drawing.Color.YellowGreen;
      this.BrowseOutputMeshButton.Image = ((System.Drawing.Image)(resources.GetObject("BrowseOutputMeshButton.Image")));
      this.BrowseOutputMeshButton.Location = new System.Drawing.Point(557, 3);
      this.BrowseOutputMeshButton.Name = "BrowseOutputMeshButton";
      this.BrowseOutputMeshButton.Size = new System.Drawing.Size(20, 22);
      this.BrowseOutputMeshButton.TabIndex = 12;
      this.BrowseOutputMeshButton.UseVisualStyleBackColor = false;
      this.BrowseOutputMeshButton.Click += new System.EventHandler(this.BrowseOutputMeshButton_Click);
      // 
      // OptionsGroupBox
      // 
      this.OptionsGroupBox.Controls.Add(this.tableLayoutPanel2);
      this.OptionsGroupBox.Location = new System.Drawing.Point(12, 351);
      this.OptionsGroupBox.Name = "OptionsGroupBox";
      this.OptionsGroupBox.Size = new System.Drawing.Size(607, 156);
      this.OptionsGroupBox.TabIndex = 20;
      this.OptionsGroupBox.TabStop = false;
      this.OptionsGroupBox.Text = "Options";
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 3;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
      this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel5, 0, 3);
      this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 1, 0);
      this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel3, 2, 0);
      this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel4, 1, 1);
      this.tableLayoutPanel2.Controls.Add(this.UseCPU, 0, 2);
      this.tableLayoutPanel2.Controls.Add(this.AODistribution, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel6, 1, 2);
      this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel8, 2, 3);
      this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel7, 2, 2);
      this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel9, 2, 1);
      this.tableLayoutPanel2.Location = new System.Drawing.Point(9, 19);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 4;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(588, 131);
      this.tableLayoutPanel2.TabIndex = 20;
      // 
      // flowLayoutPanel5
      // 
      this.flowLayoutPanel5.Controls.Add(this.PrecissionLabel);
      this.flowLayoutPanel5.Controls.Add(this.PrecissionMode);
      this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 93);
      this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel5.Name = "flowLayoutPanel5";
      this.flowLayoutPanel5.Size = new System.Drawing.Size(195, 38);
      this.flowLayoutPanel5.TabIndex = 28;
      // 
      // PrecissionLabel
      // 
      this.PrecissionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.PrecissionLabel.BackColor = System.Drawing.Color.Transparent;
      this.PrecissionLabel.Location = new System.Drawing.Point(3, 7);
      this.PrecissionLabel.Name = "PrecissionLabel";
      this.PrecissionLabel.Size = new System.Drawing.Size(100, 13);
      this.PrecissionLabel.TabIndex = 32;
      this.PrecissionLabel.Text = "Precision";
      // 
      // PrecissionMode
      // 
      this.PrecissionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.PrecissionMode.FormattingEnabled = true;
      this.PrecissionMode.Items.AddRange(new object[] {
            "CPU",
            "FP16",
            "FP32"});
      this.PrecissionMode.Location = new System.Drawing.Point(109, 3);
      this.PrecissionMode.Name = "PrecissionMode";
      this.PrecissionMode.Size = new System.Drawing.Size(75, 21);
      this.PrecissionMode.TabIndex = 26;
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.SamplesLabel);
      this.flowLayoutPanel1.Controls.Add(this.NSamples);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(195, 31);
      this.flowLayoutPanel1.TabIndex = 21;
      // 
      // SamplesLabel
      // 
      this.SamplesLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.SamplesLabel.Location = new System.Drawing.Point(3, 6);
      this.SamplesLabel.Name = "SamplesLabel";
      this.SamplesLabel.Size = new System.Drawing.Size(100, 13);
      this.SamplesLabel.TabIndex = 4;
      this.SamplesLabel.Text = "Samples";
      // 
      // NSamples
      // 
      this.NSamples.Location = new System.Drawing.Point(109, 3);
      this.NSamples.Maximum = new decimal(new int[] {
            256000,
            0,
            0,
            0});
      this.NSamples.Minimum = new decimal(new int[] {
            24,
            0,
            0,
            0});
      this.NSamples.Name = "NSamples";
      this.NSamples.Size = new System.Drawing.Size(75, 20);
      this.NSamples.TabIndex = 21;
      this.NSamples.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.Controls.Add(this.AOBiasLabel);
      this.flowLayoutPanel2.Controls.Add(this.AOBias);
      this.flowLayoutPanel2.Location = new System.Drawing.Point(195, 0);
      this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(196, 31);
      this.flowLayoutPanel2.TabIndex = 22;
      // 
      // AOBiasLabel
      // 
      this.AOBiasLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.AOBiasLabel.Location = new System.Drawing.Point(3, 6);
      this.AOBiasLabel.Name = "AOBiasLabel";
      this.AOBiasLabel.Size = new System.Drawing.Size(100, 13);
      this.AOBiasLabel.TabIndex = 1;
      this.AOBiasLabel.Text = "Bias";
      // 
      // AOBias
      // 
      this.AOBias.DecimalPlaces = 5;
      this.AOBias.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
      this.AOBias.Location = new System.Drawing.Point(109, 3);
      this.AOBias.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
      this.AOBias.Name = "AOBias";
      this.AOBias.Size = new System.Drawing.Size(75, 20);
      this.AOBias.TabIndex = 22;
      this.AOBias.Value = new decimal(new int[] {
            4,
            0,
            0,
            131072});
      // 
      // flowLayoutPanel3
      // 
      this.flowLayoutPanel3.Controls.Add(this.BrightLabel);
      this.flowLayoutPanel3.Controls.Add(this.Bright);
      this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel3.Location = new System.Drawing.Point(391, 0);
      this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel3.Name = "flowLayoutPanel3";
      this.flowLayoutPanel3.Size = new System.Drawing.Size(197, 31);
      this.flowLayoutPanel3.TabIndex = 23;
      // 
      // BrightLabel
      // 
      this.BrightLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.BrightLabel.Location = new System.Drawing.Point(3, 6);
      this.BrightLabel.Name = "BrightLabel";
      this.BrightLabel.Size = new System.Drawing.Size(100, 13);
      this.BrightLabel.TabIndex = 8;
      this.BrightLabel.Text = "Bright";
      // 
      // Bright
      // 
      this.Bright.DecimalPlaces = 5;
      this.Bright.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
      this.Bright.Location = new System.Drawing.Point(109, 3);
      this.Bright.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
      this.Bright.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147418112});
      this.Bright.Name = "Bright";
      this.Bright.Size = new System.Drawing.Size(75, 20);
      this.Bright.TabIndex = 23;
      // 
      // flowLayoutPanel4
      // 
      this.flowLayoutPanel4.Controls.Add(this.PaddingLabel);
      this.flowLayoutPanel4.Controls.Add(this.Padding);
      this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel4.Location = new System.Drawing.Point(195, 31);
      this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel4.Name = "flowLayoutPanel4";
      this.flowLayoutPanel4.Size = new System.Drawing.Size(196, 31);
      this.flowLayoutPanel4.TabIndex = 25;
      // 
      // PaddingLabel
      // 
      this.PaddingLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.PaddingLabel.Location = new System.Drawing.Point(3, 6);
      this.PaddingLabel.Name = "PaddingLabel";
      this.PaddingLabel.Size = new System.Drawing.Size(100, 13);
      this.PaddingLabel.TabIndex = 7;
      this.PaddingLabel.Text = "Padding";
      // 
      // Padding
      // 
      this.Padding.Location = new System.Drawing.Point(109, 3);
      this.Padding.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
      this.Padding.Name = "Padding";
      this.Padding.Size = new System.Drawing.Size(75, 20);
      this.Padding.TabIndex = 25;
      this.Padding.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
      // 
      // UseCPU
      // 
      this.UseCPU.AutoSize = true;
      this.UseCPU.Location = new System.Drawing.Point(3, 65);
      this.UseCPU.Name = "UseCPU";
      this.UseCPU.Size = new System.Drawing.Size(95, 17);
      this.UseCPU.TabIndex = 24;
      this.UseCPU.Text = "CPU rendering";
      this.UseCPU.UseVisualStyleBackColor = true;
      this.UseCPU.CheckedChanged += new System.EventHandler(this.OnCPURenderingCheckedChanged);
      // 
      // AODistribution
      // 
      this.AODistribution.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AODistribution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.AODistribution.FormattingEnabled = true;
      this.AODistribution.Items.AddRange(new object[] {
            "Uniform",
            "Cosine",
            "CosineSq"});
      this.AODistribution.Location = new System.Drawing.Point(3, 34);
      this.AODistribution.Name = "AODistribution";
      this.AODistribution.Size = new System.Drawing.Size(189, 21);
      this.AODistribution.TabIndex = 27;
      // 
      // flowLayoutPanel6
      // 
      this.flowLayoutPanel6.Controls.Add(this.AngleLabel);
      this.flowLayoutPanel6.Controls.Add(this.AOAngle);
      this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel6.Location = new System.Drawing.Point(195, 62);
      this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel6.Name = "flowLayoutPanel6";
      this.flowLayoutPanel6.Size = new System.Drawing.Size(196, 31);
      this.flowLayoutPanel6.TabIndex = 22;
      // 
      // AngleLabel
      // 
      this.AngleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.AngleLabel.Location = new System.Drawing.Point(3, 6);
      this.AngleLabel.Name = "AngleLabel";
      this.AngleLabel.Size = new System.Drawing.Size(100, 13);
      this.AngleLabel.TabIndex = 1;
      this.AngleLabel.Text = "Angle";
      // 
      // AOAngle
      // 
      this.AOAngle.DecimalPlaces = 5;
      this.AOAngle.Enabled = false;
      this.AOAngle.Location = new System.Drawing.Point(109, 3);
      this.AOAngle.Maximum = new decimal(new int[] {
            1795,
            0,
            0,
            65536});
      this.AOAngle.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
      this.AOAngle.Name = "AOAngle";
      this.AOAngle.Size = new System.Drawing.Size(75, 20);
      this.AOAngle.TabIndex = 22;
      this.AOAngle.Value = new decimal(new int[] {
            178,
            0,
            0,
            0});
      // 
      // flowLayoutPanel8
      // 
      this.flowLayoutPanel8.Controls.Add(this.label3);
      this.flowLayoutPanel8.Controls.Add(this.Gamma);
      this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel8.Location = new System.Drawing.Point(391, 93);
      this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel8.Name = "flowLayoutPanel8";
      this.flowLayoutPanel8.Size = new System.Drawing.Size(197, 38);
      this.flowLayoutPanel8.TabIndex = 29;
      // 
      // label3
      // 
      this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(3, 6);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(100, 13);
      this.label3.TabIndex = 32;
      this.label3.Text = "Gamma";
      // 
      // Gamma
      // 
      this.Gamma.DecimalPlaces = 5;
      this.Gamma.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
      this.Gamma.Location = new System.Drawing.Point(109, 3);
      this.Gamma.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.Gamma.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
      this.Gamma.Name = "Gamma";
      this.Gamma.Size = new System.Drawing.Size(75, 20);
      this.Gamma.TabIndex = 33;
      this.Gamma.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // flowLayoutPanel7
      // 
      this.flowLayoutPanel7.Controls.Add(this.ContrastLabel);
      this.flowLayoutPanel7.Controls.Add(this.Contrast);
      this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel7.Location = new System.Drawing.Point(391, 62);
      this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel7.Name = "flowLayoutPanel7";
      this.flowLayoutPanel7.Size = new System.Drawing.Size(197, 31);
      this.flowLayoutPanel7.TabIndex = 26;
      // 
      // ContrastLabel
      // 
      this.ContrastLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.ContrastLabel.BackColor = System.Drawing.Color.Transparent;
      this.ContrastLabel.Location = new System.Drawing.Point(3, 6);
      this.ContrastLabel.Name = "ContrastLabel";
      this.ContrastLabel.Size = new System.Drawing.Size(100, 13);
      this.ContrastLabel.TabIndex = 32;
      this.ContrastLabel.Text = "Contrast";
      // 
      // Contrast
      // 
      this.Contrast.DecimalPlaces = 5;
      this.Contrast.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
      this.Contrast.Location = new System.Drawing.Point(109, 3);
      this.Contrast.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.Contrast.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.Contrast.Name = "Contrast";
      this.Contrast.Size = new System.Drawing.Size(75, 20);
      this.Contrast.TabIndex = 33;
      this.Contrast.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // flowLayoutPanel9
      // 
      this.flowLayoutPanel9.Controls.Add(this.label4);
      this.flowLayoutPanel9.Controls.Add(this.Intensity);
      this.flowLayoutPanel9.Location = new System.Drawing.Point(391, 31);
      this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel9.Name = "flowLayoutPanel9";
      this.flowLayoutPanel9.Size = new System.Drawing.Size(197, 31);
      this.flowLayoutPanel9.TabIndex = 23;
      // 
      // label4
      // 
      this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label4.Location = new System.Drawing.Point(3, 6);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(100, 13);
      this.label4.TabIndex = 8;
      this.label4.Text = "Intensity";
      // 
      // Intensity
      // 
      this.Intensity.DecimalPlaces = 5;
      this.Intensity.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
      this.Intensity.Location = new System.Drawing.Point(109, 3);
      this.Intensity.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.Intensity.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
      this.Intensity.Name = "Intensity";
      this.Intensity.Size = new System.Drawing.Size(75, 20);
      this.Intensity.TabIndex = 23;
      this.Intensity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // GenerateButton
      // 
      this.GenerateButton.Enabled = false;
      this.GenerateButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateButton.Image")));
      this.GenerateButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.GenerateButton.Location = new System.Drawing.Point(460, 518);
      this.GenerateButton.Name = "GenerateButton";
      this.GenerateButton.Size = new System.Drawing.Size(159, 45);
      this.GenerateButton.TabIndex = 30;
      this.GenerateButton.Text = "Generate";
      this.GenerateButton.UseVisualStyleBackColor = true;
      this.GenerateButton.Click += new System.EventHandler(this.GenerateButton_Click);
      // 
      // SetDefaultSettingsButton
      // 
      this.SetDefaultSettingsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.SetDefaultSettingsButton.Location = new System.Drawing.Point(12, 518);
      this.SetDefaultSettingsButton.Name = "SetDefaultSettingsButton";
      this.SetDefaultSettingsButton.Size = new System.Drawing.Size(159, 45);
      this.SetDefaultSettingsButton.TabIndex = 31;
      this.SetDefaultSettingsButton.Text = "Set default settings";
      this.SetDefaultSettingsButton.UseVisualStyleBackColor = true;
      this.SetDefaultSettingsButton.Click += new System.EventHandler(this.SetDefaultSettingsButton_Click);
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(284, 105);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(76, 66);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox1.TabIndex = 32;
      this.pictureBox1.TabStop = false;
      // 
      // SimpleAODlg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Lavender;
      this.ClientSize = new System.Drawing.Size(634, 575);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.SetDefaultSettingsButton);
      this.Controls.Add(this.GenerateButton);
      this.Controls.Add(this.OptionsGroupBox);
      this.Controls.Add(this.OutputMapGroupBox);
      this.Controls.Add(this.InputMeshGroupBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "SimpleAODlg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Simple AO Calculator";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
      this.Load += new System.EventHandler(this.OnFormLoaded);
      this.InputMeshGroupBox.ResumeLayout(false);
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MeshScale)).EndInit();
      this.OutputMapGroupBox.ResumeLayout(false);
      this.OutputTab.ResumeLayout(false);
      this.ImageTabPage.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ImageHeight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ImageWidth)).EndInit();
      this.PerVertexTabPage.ResumeLayout(false);
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.SMHeight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SMWidth)).EndInit();
      this.OptionsGroupBox.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.flowLayoutPanel5.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.NSamples)).EndInit();
      this.flowLayoutPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.AOBias)).EndInit();
      this.flowLayoutPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Bright)).EndInit();
      this.flowLayoutPanel4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Padding)).EndInit();
      this.flowLayoutPanel6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.AOAngle)).EndInit();
      this.flowLayoutPanel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Gamma)).EndInit();
      this.flowLayoutPanel7.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Contrast)).EndInit();
      this.flowLayoutPanel9.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Intensity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }

    /////////////////////////////////////////////////////////////////////////////

    internal string GetErr () {
      // Null when generation has not run or succeeded.
      return m_strErr;
    }

    /////////////////////////////////////////////////////////////////////////////

    private void TestEnables() {
      // Only checks that the input path and the selected page's output path are non-empty, not
      // that the files exist.
      GenerateButton.Enabled = (OutputTab.SelectedTab == ImageTabPage) ?
        ((string.IsNullOrEmpty(InputMeshFile.Text) == false) && (string.IsNullOrEmpty(OutputMapFile.Text) == false)) :
        ((string.IsNullOrEmpty(InputMeshFile.Text) == false) && (string.IsNullOrEmpty(OutputMeshFile.Text) == false));
      // Padding and the normals mode are read only by the image branch of GenerateButton_Click.
      Padding.Enabled = 0 == OutputTab.SelectedIndex;
      SmoothNormals.Enabled = 0 == OutputTab.SelectedIndex;


      // The CPU checkbox and the angle reach only the per-vertex call, so they are active only on
      // page 1, and the angle additionally needs CPU on.
      UseCPU.Enabled = 1 == OutputTab.SelectedIndex;

      AOAngle.Enabled = 1 == OutputTab.SelectedIndex && UseCPU.Checked == true;

      // These follow the checkbox alone, on either page.
      SMWidth.Enabled = !UseCPU.Checked;
      SMHeight.Enabled = !UseCPU.Checked;

      // Disabled only when both hold: per-vertex page and CPU checked. Page 0 always enables it.
      PrecissionMode.Enabled = UseCPU.Checked == false || 0 == OutputTab.SelectedIndex;
    }

    /////////////////////////////////////////////////////////////////////////////

    private void OnFormClosing(object sender, FormClosingEventArgs e) {
      SaveSettings();
    }

    /////////////////////////////////////////////////////////////////////////////

    private void OnOutputTabPageChanged(object sender, System.EventArgs e) {
      TestEnables();
    }

    /////////////////////////////////////////////////////////////////////////////

    private void OnFileDragEnter(object sender, DragEventArgs e) {
      // Defaults to None so drags that carry no file list are refused.
      e.Effect = DragDropEffects.None;

      if(e.Data.GetDataPresent(DataFormats.FileDrop, false) == true) {
        e.Effect = DragDropEffects.All;
      }
    }

    /////////////////////////////////////////////////////////////////////////////

    private void OnFileDragDrop(object sender, DragEventArgs e) {
      // Shared by all three path boxes. Only the first dropped file is used.
      TextBox textbox = (sender as TextBox);

      string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
      if(files != null && files.Length > 0) {
        textbox.Text = files[0];
        TestEnables();
      }
    }

    /////////////////////////////////////////////////////////////////////////////

    private void OnFileTextChanged(object sender, EventArgs e) {
     TestEnables();
    }

    /////////////////////////////////////////////////////////////////////////////

    private void OnFormLoaded(object sender, System.EventArgs e) {
      // Load fires before the form is first shown, so an unattended run never appears to the user.
      // Errors end up only in m_strErr.
      if(m_bUserIntervention == false) {
        GenerateButton_Click(GenerateButton, null);
        // Close the form
        Close();
      }
    }

    /////////////////////////////////////////////////////////////////////////////

    private void SetDefaultSettingsButton_Click(object sender, System.EventArgs e) {
      SetDefaults();
    }

    private void OnCPURenderingCheckedChanged(object sender, EventArgs e) {
      TestEnables();
    }

    private void OnBackgroundColorClick(object sender, EventArgs e) {
      // Starts from the panel's current colour. Cancel leaves the colour unchanged.
      using (ColorDialog cd = new ColorDialog())
      {
        Panel bgp = (sender as Panel);
        cd.Color = bgp.BackColor;
        cd.FullOpen = true;
        if (cd.ShowDialog() != DialogResult.OK) return;
        Color selectedColor = cd.Color;
        bgp.BackColor = selectedColor;
      }
    }

    /////////////////////////////////////////////////////////////////////////////

    private void Localize() {
      Localization.Localize(this);
    }

    private void LoadSettings() {
      // What was never stored keeps the defaults.
      SetDefaults();
      // Each control's key is the prefix plus its Name, matching SaveSettings. The invariant
      // culture keeps decimals like 0.04 readable whatever the locale.
      OptionsStore.LoadControls("SimpleAODlg.", System.Globalization.CultureInfo.InvariantCulture, SettingControls());
      foreach(TextBox box in new TextBox[] { InputMeshFile, OutputMapFile, OutputMeshFile }) {
        // A missing key returns null, and the default text is kept.
        box.Text = OptionsStore.Get("SimpleAODlg." + box.Name) ?? box.Text;
      }
      string bg = OptionsStore.Get("SimpleAODlg.AOImgBackgroundColorPanel");
      if(bg != null) {
        // Stored as a signed ARGB integer; white is saved as "-1". A malformed value makes
        // int.Parse throw out of the constructor.
        AOImgBackgroundColorPanel.BackColor = Color.FromArgb(int.Parse(bg, System.Globalization.CultureInfo.InvariantCulture));
      }
    }

    private void SaveSettings() {
      // Uses the same prefix and culture as LoadSettings so values round-trip.
      OptionsStore.SaveControls("SimpleAODlg.", System.Globalization.CultureInfo.InvariantCulture, SettingControls());
      foreach(TextBox box in new TextBox[] { InputMeshFile, OutputMapFile, OutputMeshFile }) {
        OptionsStore.Set("SimpleAODlg." + box.Name, box.Text);
      }
      // ToArgb keeps alpha, so the colour restores exactly.
      OptionsStore.Set("SimpleAODlg.AOImgBackgroundColorPanel", AOImgBackgroundColorPanel.BackColor.ToArgb().ToString(System.Globalization.CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// The one list shared by load and save. A control added here is persisted. Path boxes and the
    /// colour panel are handled separately.
    /// </summary>
    private Control[] SettingControls() {
      return new Control[] { SmoothNormals, MeshScale, ImageWidth, ImageHeight, SMWidth, SMHeight, NSamples, AOBias, Bright, AODistribution, Padding, Intensity, Contrast, Gamma, UseCPU, AOAngle, PrecissionMode };
    }

    private void SetDefaults() {
      // The designer's values, and the first entry of the lists that have none (precision FP16).
      SmoothNormals.SelectedIndex = 0;
      MeshScale.Value = 1m;
      // The chained assignment gives all four size controls 512.
      ImageWidth.Value = ImageHeight.Value = SMWidth.Value = SMHeight.Value = 512m;
      NSamples.Value = 64m;
      AOBias.Value = 0.04m;
      Bright.Value = 0m;
      AODistribution.SelectedIndex = 0;
      Padding.Value = 2m;
      Intensity.Value = Contrast.Value = Gamma.Value = 1m;
      UseCPU.Checked = false;
      AOAngle.Value = 178m;
      PrecissionMode.SelectedIndex = 1;
      AOImgBackgroundColorPanel.BackColor = Color.White;
    }

    private unsafe void BrowseMeshButton_Click(object sender, EventArgs e) {
      string[] files = PluginFileDialogs.BrowseOpen(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.MeshImporter, eLAST_FILTER_USED_TYPE.MeshImport, false, this);
      // A null result means the dialog was cancelled. Only the first returned path is used.
      if(files != null) {
        InputMeshFile.Text = files[0];
      }
    }

    private unsafe void BrowseOutputMap_Click(object sender, EventArgs e) {
      // Keeps the current path when the dialog returns null.
      OutputMapFile.Text = PluginFileDialogs.BrowseSave(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.ImageExporter, eLAST_FILTER_USED_TYPE.ImageExport, this) ?? OutputMapFile.Text;
    }

    private unsafe void BrowseOutputMeshButton_Click(object sender, EventArgs e) {
      OutputMeshFile.Text = PluginFileDialogs.BrowseSave(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.MeshExporter, eLAST_FILTER_USED_TYPE.MeshExport, this) ?? OutputMeshFile.Text;
    }

    private unsafe void GenerateButton_Click(object sender, EventArgs e) {
      // Image tab: the AO of the UV layout saved by the image exporter of the file's extension;
      // Per-vertex tab: the AO as vertex colours of the output mesh.
      xNormalC_SDK_106.FloatImage* img = null;
      // Both start null so the finally block can hand them to their release calls whichever branch
      // ran or failed.
      std.GeometryHolder* gc = null;
      Cursor = Cursors.WaitCursor;
      try {
        if(OutputTab.SelectedTab == ImageTabPage) {
          // Wraps the loaded geometry in a holder of sizeof(std.GeometryHolder) bytes. The list
          // index is the normals mode.
          gc = (std.GeometryHolder*)Module1.NewManagedHolder(MeshLoader.Load(m_pPM, InputMeshFile.Text, (uint)SmoothNormals.SelectedIndex, (float)MeshScale.Value), (ulong)sizeof(std.GeometryHolder));
          Color c = AOImgBackgroundColorPanel.BackColor;
          // Converts bytes back to 0..1 with alpha forced to 1. For example, 255 becomes 1.0 and
          // 128 becomes about 0.502.
          xNormalC_SDK_106.Color bg = new xNormalC_SDK_106.Color { r = c.R / 255f, g = c.G / 255f, b = c.B / 255f, a = 1f };
          // Passes the precision list index (0..2) unchanged, along with the image size and
          // padding.
          img = Module1.GetHemisphereCosineWithColor(gc, null, (uint)NSamples.Value, (xNormalC_SDK_106.eAO_DISTRIBUTION)AODistribution.SelectedIndex, (float)AOBias.Value, (uint)Padding.Value,
            (float)Bright.Value, (float)Intensity.Value, (float)Contrast.Value, (float)Gamma.Value, (uint)ImageWidth.Value, (uint)ImageHeight.Value, (uint)PrecissionMode.SelectedIndex, &bg, null);
          ImageIO.SaveImage(m_pPM, img, OutputMapFile.Text);
        } else {
          // The callee reads these by position, so the order is part of the contract. The
          // precision index and the mesh size travel as floats. The stack buffer lives until this
          // method returns.
          float* values = stackalloc float[] { (float)MeshScale.Value, (float)AOBias.Value, (float)Bright.Value, (float)Intensity.Value, (float)Contrast.Value, (float)Gamma.Value,
            (float)AOAngle.Value, (float)SMWidth.Value, (float)SMHeight.Value, PrecissionMode.SelectedIndex };
          // Pins both strings so the char pointers stay valid for the duration of the native call.
          fixed(char* inMsh = InputMeshFile.Text, outMsh = OutputMeshFile.Text) {
            img = Module1.GetOcclusionHalfSphereByCols(m_pPM, null, inMsh, outMsh, UseCPU.Checked, AODistribution.SelectedIndex, (uint)NSamples.Value, values);
          }
        }
      } catch(Exception ex) {
        // Recorded in both modes for GetErr. Only the interactive dialog also shows it.
        m_strErr = ex.Message;
        if(m_bUserIntervention) {
          MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      } finally {
        // Restores the cursor and frees the image and holder even when loading or saving threw.
        Cursor = Cursors.Default;
        xNormalC_SDK_106.FloatImage.Release(img);
        Module1.FreeManagedHolder(gc);
      }
    }
  }
}
