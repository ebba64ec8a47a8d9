/*
 * Turns a loaded height map into a cone map and shows both images side by side. A height image
 * comes in through the load menu, paste or a file drop. Each of these paths goes through
 * SetHeightmap, which stores the image in the height slot, redraws its preview and enables
 * Generate. Generate reads the channel, normalize, depth and cone-type settings, builds a
 * temporary heightmap from the slot and converts it under a progress runner. It then stores the
 * result in the cone slot and enables Save and Copy. The dialog owns both native image slots and
 * releases them in Dispose; control settings are loaded at construction and saved on closing.
 */
namespace xNormal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;
    using xNormalC_SDK_106;
    using Color = System.Drawing.Color;

    internal sealed unsafe partial class HeightmapToConemapDlg : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox HeightGroupBox;
        private Panel HeightPreview;
        private GroupBox ConemapGroupBox;
        private Panel ConemapPreview;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel5;
        private CheckBox CMShowAlpha;
        private CheckBox CMShowRGB;
        private Label CMSizeLabel;
        private TableLayoutPanel tableLayoutPanel3;
        private ComboBox HeightSource;
        private TableLayoutPanel tableLayoutPanel4;
        private CheckBox HMShowAlpha;
        private CheckBox HMShowRGB;
        private Label HMSizeLabel;
        private Label HeightSourceLabel;
        private CheckBox NormalizeSource;
        private ContextMenuStrip HeightContextMenu;
        private ToolStripMenuItem HeightContextMenu_Load;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem HeightContextMenu_Copy;
        private ToolStripMenuItem HeightContextMenu_Paste;
        private ContextMenuStrip ConemapContextMenu;
        private ToolStripMenuItem ConemapContextMenu_Generate;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem ConemapContextMenu_Save;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem ConemapContextMenu_Copy;
        private Label ConeTypeLabel;
        private ComboBox ConeType;
        private CheckBox HeightIsDepth;
        private IContainer components;
        /// <summary>
        /// Plugin manager given by the caller and passed on to the browse, drop and save helpers.
        /// </summary>
        private PluginManager* m_pPM;
        /// <summary>
        /// Native image owned by this dialog, replaced only through ImageSlots.Replace and released
        /// in Dispose.
        /// </summary>
        private ImageLevels* m_pHeightmapsImg;
        private ImageLevels* m_pConemapsImg;
        /// <summary>
        /// Level index shown in each preview; it starts at zero.
        /// </summary>
        private int m_iHMLvl;
        private int m_iCMLvl;
        private Form1 m_pForm1;

        public HeightmapToConemapDlg(Form1 parent, PluginManager* pm)
        {
            // Localize and LoadOptions use the controls, so InitializeComponent must run first.
            this.InitializeComponent();
            this.m_pPM = pm;
            this.m_pForm1 = parent;
            this.Localize();
            this.LoadOptions();
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
            return;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(HeightmapToConemapDlg));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.HeightGroupBox = new GroupBox();
            this.HeightPreview = new Panel();
            this.HeightContextMenu = new ContextMenuStrip(this.components);
            this.HeightContextMenu_Load = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.HeightContextMenu_Copy = new ToolStripMenuItem();
            this.HeightContextMenu_Paste = new ToolStripMenuItem();
            this.ConemapGroupBox = new GroupBox();
            this.ConemapPreview = new Panel();
            this.ConemapContextMenu = new ContextMenuStrip(this.components);
            this.ConemapContextMenu_Generate = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.ConemapContextMenu_Save = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.ConemapContextMenu_Copy = new ToolStripMenuItem();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.CMShowAlpha = new CheckBox();
            this.CMShowRGB = new CheckBox();
            this.CMSizeLabel = new Label();
            this.ConeTypeLabel = new Label();
            this.ConeType = new ComboBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.HeightIsDepth = new CheckBox();
            this.HeightSource = new ComboBox();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.HMShowAlpha = new CheckBox();
            this.HMShowRGB = new CheckBox();
            this.HMSizeLabel = new Label();
            this.HeightSourceLabel = new Label();
            this.NormalizeSource = new CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.HeightGroupBox.SuspendLayout();
            this.HeightContextMenu.SuspendLayout();
            this.ConemapGroupBox.SuspendLayout();
            this.ConemapContextMenu.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.BackColor = Color.Lavender;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Controls.Add(this.HeightGroupBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ConemapGroupBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 120f));
            this.tableLayoutPanel1.Size = new Size(0x310, 0x231);
            this.tableLayoutPanel1.TabIndex = 2;
            this.tableLayoutPanel1.TabStop = true;
            this.HeightGroupBox.Controls.Add(this.HeightPreview);
            this.HeightGroupBox.Dock = DockStyle.Fill;
            this.HeightGroupBox.Location = new Point(3, 3);
            this.HeightGroupBox.Name = "HeightGroupBox";
            this.HeightGroupBox.Size = new Size(0x182, 0x1b3);
            this.HeightGroupBox.TabIndex = 2;
            this.HeightGroupBox.TabStop = false;
            this.HeightGroupBox.Text = "Height map";
            this.HeightPreview.AllowDrop = true;
            this.HeightPreview.AutoScroll = true;
            this.HeightPreview.BackgroundImage = (Image)manager.GetObject("HeightPreview.BackgroundImage");
            this.HeightPreview.ContextMenuStrip = this.HeightContextMenu;
            this.HeightPreview.Dock = DockStyle.Fill;
            this.HeightPreview.Location = new Point(3, 0x10);
            this.HeightPreview.Name = "HeightPreview";
            this.HeightPreview.Size = new Size(380, 0x1a0);
            this.HeightPreview.TabIndex = 3;
            this.HeightPreview.TabStop = true;
            this.HeightPreview.DragDrop += new DragEventHandler(this.OnHeightDragDrop);
            this.HeightPreview.DragEnter += new DragEventHandler(this.OnHeightDragEnter);
            this.HeightContextMenu.BackColor = Color.Lavender;
            this.HeightContextMenu.Items.AddRange(new ToolStripItem[] { this.HeightContextMenu_Load, this.toolStripMenuItem1, this.HeightContextMenu_Copy, this.HeightContextMenu_Paste });
            this.HeightContextMenu.Name = "HeightContextMenu";
            this.HeightContextMenu.Size = new Size(0xa5, 0x4c);
            this.HeightContextMenu.Opening += new CancelEventHandler(this.OnOpenHMContextMenu);
            this.HeightContextMenu_Load.Image = (Image)manager.GetObject("HeightContextMenu_Load.Image");
            this.HeightContextMenu_Load.Name = "HeightContextMenu_Load";
            this.HeightContextMenu_Load.Size = new Size(0xa4, 0x16);
            this.HeightContextMenu_Load.Text = "Load height map";
            this.HeightContextMenu_Load.Click += new EventHandler(this.HeightContextMenu_Load_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(0xa1, 6);
            this.HeightContextMenu_Copy.Image = (Image)manager.GetObject("HeightContextMenu_Copy.Image");
            this.HeightContextMenu_Copy.Name = "HeightContextMenu_Copy";
            this.HeightContextMenu_Copy.Size = new Size(0xa4, 0x16);
            this.HeightContextMenu_Copy.Text = "Copy";
            this.HeightContextMenu_Copy.Click += new EventHandler(this.HeightContextMenu_Copy_Click);
            this.HeightContextMenu_Paste.Enabled = false;
            this.HeightContextMenu_Paste.Image = (Image)manager.GetObject("HeightContextMenu_Paste.Image");
            this.HeightContextMenu_Paste.Name = "HeightContextMenu_Paste";
            this.HeightContextMenu_Paste.Size = new Size(0xa4, 0x16);
            this.HeightContextMenu_Paste.Text = "Paste";
            this.HeightContextMenu_Paste.Click += new EventHandler(this.HeightContextMenu_Paste_Click);
            this.ConemapGroupBox.Controls.Add(this.ConemapPreview);
            this.ConemapGroupBox.Dock = DockStyle.Fill;
            this.ConemapGroupBox.Location = new Point(0x18b, 3);
            this.ConemapGroupBox.Name = "ConemapGroupBox";
            this.ConemapGroupBox.Size = new Size(0x182, 0x1b3);
            this.ConemapGroupBox.TabIndex = 15;
            this.ConemapGroupBox.TabStop = false;
            this.ConemapGroupBox.Text = "Relaxed cone map";
            this.ConemapPreview.AutoScroll = true;
            this.ConemapPreview.BackgroundImage = (Image)manager.GetObject("ConemapPreview.BackgroundImage");
            this.ConemapPreview.ContextMenuStrip = this.ConemapContextMenu;
            this.ConemapPreview.Dock = DockStyle.Fill;
            this.ConemapPreview.Location = new Point(3, 0x10);
            this.ConemapPreview.Name = "ConemapPreview";
            this.ConemapPreview.Size = new Size(380, 0x1a0);
            this.ConemapPreview.TabIndex = 0x10;
            this.ConemapContextMenu.BackColor = Color.Lavender;
            this.ConemapContextMenu.Items.AddRange(new ToolStripItem[] { this.ConemapContextMenu_Generate, this.toolStripMenuItem2, this.ConemapContextMenu_Save, this.toolStripMenuItem3, this.ConemapContextMenu_Copy });
            this.ConemapContextMenu.Name = "OcclusionContextMenu";
            this.ConemapContextMenu.Size = new Size(0xc3, 0x52);
            this.ConemapContextMenu_Generate.Enabled = false;
            this.ConemapContextMenu_Generate.Name = "ConemapContextMenu_Generate";
            this.ConemapContextMenu_Generate.Size = new Size(0xc2, 0x16);
            this.ConemapContextMenu_Generate.Text = "Generate";
            this.ConemapContextMenu_Generate.Click += new EventHandler(this.ConemapContextMenu_Generate_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(0xbf, 6);
            this.ConemapContextMenu_Save.Enabled = false;
            this.ConemapContextMenu_Save.Name = "ConemapContextMenu_Save";
            this.ConemapContextMenu_Save.Size = new Size(0xc2, 0x16);
            this.ConemapContextMenu_Save.Text = "Save relaxed cone map";
            this.ConemapContextMenu_Save.Click += new EventHandler(this.ConemapContextMenu_Save_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(0xbf, 6);
            this.ConemapContextMenu_Copy.Enabled = false;
            this.ConemapContextMenu_Copy.Name = "ConemapContextMenu_Copy";
            this.ConemapContextMenu_Copy.Size = new Size(0xc2, 0x16);
            this.ConemapContextMenu_Copy.Text = "Copy";
            this.ConemapContextMenu_Copy.Click += new EventHandler(this.ConemapContextMenu_Copy_Click);
            this.tableLayoutPanel2.BackColor = Color.Lavender;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ConeTypeLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ConeType, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0x18b, 0x1bc);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel2.Size = new Size(0x182, 0x72);
            this.tableLayoutPanel2.TabIndex = 20;
            this.tableLayoutPanel2.TabStop = true;
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel5, 5);
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));
            this.tableLayoutPanel5.Controls.Add(this.CMShowAlpha, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.CMShowRGB, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.CMSizeLabel, 2, 0);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(3, 0x3f);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel5.Size = new Size(380, 0x36);
            this.tableLayoutPanel5.TabIndex = 0x19;
            this.tableLayoutPanel5.TabStop = true;
            this.CMShowAlpha.Appearance = Appearance.Button;
            this.CMShowAlpha.AutoSize = true;
            this.CMShowAlpha.Dock = DockStyle.Fill;
            this.CMShowAlpha.Enabled = false;
            this.CMShowAlpha.Image = (Image)manager.GetObject("CMShowAlpha.Image");
            this.CMShowAlpha.Location = new Point(0x15c, 3);
            this.CMShowAlpha.Name = "CMShowAlpha";
            this.CMShowAlpha.Size = new Size(0x1d, 0x30);
            this.CMShowAlpha.TabIndex = 0x1d;
            this.CMShowAlpha.UseVisualStyleBackColor = true;
            this.CMShowAlpha.Click += new EventHandler(this.OnClickShowRGBAlpha);
            this.CMShowRGB.Appearance = Appearance.Button;
            this.CMShowRGB.AutoSize = true;
            this.CMShowRGB.Checked = true;
            this.CMShowRGB.CheckState = CheckState.Checked;
            this.CMShowRGB.Dock = DockStyle.Fill;
            this.CMShowRGB.Enabled = false;
            this.CMShowRGB.Image = (Image)manager.GetObject("CMShowRGB.Image");
            this.CMShowRGB.Location = new Point(0x139, 3);
            this.CMShowRGB.Name = "CMShowRGB";
            this.CMShowRGB.Size = new Size(0x1d, 0x30);
            this.CMShowRGB.TabIndex = 0x1c;
            this.CMShowRGB.UseVisualStyleBackColor = true;
            this.CMShowRGB.Click += new EventHandler(this.OnClickShowRGBAlpha);
            this.CMSizeLabel.AutoSize = true;
            this.CMSizeLabel.Dock = DockStyle.Fill;
            this.CMSizeLabel.Location = new Point(0x67, 0);
            this.CMSizeLabel.Name = "CMSizeLabel";
            this.CMSizeLabel.Size = new Size(0xcc, 0x36);
            this.CMSizeLabel.TabIndex = 4;
            this.CMSizeLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.ConeTypeLabel.Anchor = AnchorStyles.Left;
            this.ConeTypeLabel.AutoSize = true;
            this.ConeTypeLabel.Location = new Point(3, 8);
            this.ConeTypeLabel.Name = "ConeTypeLabel";
            this.ConeTypeLabel.Size = new Size(0x1f, 13);
            this.ConeTypeLabel.TabIndex = 0x1a;
            this.ConeTypeLabel.Text = "Type";
            this.ConeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ConeType.FormattingEnabled = true;
            this.ConeType.Items.AddRange(new object[] { "Lone", "Cone", "Quad", "Relax" });
            this.ConeType.Location = new Point(0x5d, 3);
            this.ConeType.Name = "ConeType";
            this.ConeType.Size = new Size(0x36, 0x15);
            this.ConeType.TabIndex = 0x1b;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel3.Controls.Add(this.HeightIsDepth, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.HeightSource, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.HeightSourceLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.NormalizeSource, 3, 1);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 0x1bc);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            this.tableLayoutPanel3.Size = new Size(0x182, 0x72);
            this.tableLayoutPanel3.TabIndex = 5;
            this.tableLayoutPanel3.TabStop = true;
            this.HeightIsDepth.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.HeightIsDepth, 3);
            this.HeightIsDepth.Location = new Point(3, 0x21);
            this.HeightIsDepth.Name = "HeightIsDepth";
            this.HeightIsDepth.Size = new Size(0x61, 0x11);
            this.HeightIsDepth.TabIndex = 0;
            this.HeightIsDepth.Text = "Height is depth";
            this.HeightIsDepth.UseVisualStyleBackColor = true;
            this.HeightSource.BackColor = Color.DimGray;
            this.tableLayoutPanel3.SetColumnSpan(this.HeightSource, 2);
            this.HeightSource.Dock = DockStyle.Fill;
            this.HeightSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HeightSource.ForeColor = Color.White;
            this.HeightSource.FormattingEnabled = true;
            this.HeightSource.Items.AddRange(new object[] { "R", "G", "B", "A", "MaxRGB", "MinRGB", "AvgRGB", "CSpace", "CBias", "Gray", "Lum" });
            this.HeightSource.Location = new Point(0x99, 3);
            this.HeightSource.Name = "HeightSource";
            this.HeightSource.Size = new Size(0x90, 0x15);
            this.HeightSource.TabIndex = 6;
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel4, 5);
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));
            this.tableLayoutPanel4.Controls.Add(this.HMShowAlpha, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.HMShowRGB, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.HMSizeLabel, 2, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(3, 0x3f);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel4.Size = new Size(380, 0x36);
            this.tableLayoutPanel4.TabIndex = 8;
            this.tableLayoutPanel4.TabStop = true;
            this.HMShowAlpha.Appearance = Appearance.Button;
            this.HMShowAlpha.AutoSize = true;
            this.HMShowAlpha.Dock = DockStyle.Fill;
            this.HMShowAlpha.Enabled = false;
            this.HMShowAlpha.Image = (Image)manager.GetObject("HMShowAlpha.Image");
            this.HMShowAlpha.Location = new Point(0x15c, 3);
            this.HMShowAlpha.Name = "HMShowAlpha";
            this.HMShowAlpha.Size = new Size(0x1d, 0x30);
            this.HMShowAlpha.TabIndex = 12;
            this.HMShowAlpha.UseVisualStyleBackColor = true;
            this.HMShowAlpha.Click += new EventHandler(this.OnClickShowRGBAlpha);
            this.HMShowRGB.Appearance = Appearance.Button;
            this.HMShowRGB.AutoSize = true;
            this.HMShowRGB.Checked = true;
            this.HMShowRGB.CheckState = CheckState.Checked;
            this.HMShowRGB.Dock = DockStyle.Fill;
            this.HMShowRGB.Enabled = false;
            this.HMShowRGB.Image = (Image)manager.GetObject("HMShowRGB.Image");
            this.HMShowRGB.Location = new Point(0x139, 3);
            this.HMShowRGB.Name = "HMShowRGB";
            this.HMShowRGB.Size = new Size(0x1d, 0x30);
            this.HMShowRGB.TabIndex = 11;
            this.HMShowRGB.UseVisualStyleBackColor = true;
            this.HMShowRGB.Click += new EventHandler(this.OnClickShowRGBAlpha);
            this.HMSizeLabel.AutoSize = true;
            this.HMSizeLabel.Dock = DockStyle.Fill;
            this.HMSizeLabel.Location = new Point(0x67, 0);
            this.HMSizeLabel.Name = "HMSizeLabel";
            this.HMSizeLabel.Size = new Size(0xcc, 0x36);
            this.HMSizeLabel.TabIndex = 4;
            this.HMSizeLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.HeightSourceLabel.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.HeightSourceLabel, 2);
            this.HeightSourceLabel.Dock = DockStyle.Fill;
            this.HeightSourceLabel.Location = new Point(3, 0);
            this.HeightSourceLabel.Name = "HeightSourceLabel";
            this.HeightSourceLabel.Size = new Size(0x90, 30);
            this.HeightSourceLabel.TabIndex = 1;
            this.HeightSourceLabel.Text = "Height source";
            this.HeightSourceLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.NormalizeSource.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.NormalizeSource, 2);
            this.NormalizeSource.Location = new Point(0xf3, 0x21);
            this.NormalizeSource.Name = "NormalizeSource";
            this.NormalizeSource.Size = new Size(0x48, 0x11);
            this.NormalizeSource.TabIndex = 7;
            this.NormalizeSource.Text = "Normalize";
            this.NormalizeSource.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = Color.Lavender;
            this.ClientSize = new Size(0x310, 0x231);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            this.Name = "HeightmapToConemapDlg";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Heightmap to Conemap";
            base.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.HeightGroupBox.ResumeLayout(false);
            this.HeightContextMenu.ResumeLayout(false);
            this.ConemapGroupBox.ResumeLayout(false);
            this.ConemapContextMenu.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            base.ResumeLayout(false);
        }

        private void SetDefaults()
        {
            // Index 0 picks the first entries: the R channel and the Lone cone type.
            this.HeightSource.SelectedIndex = 0;
            this.NormalizeSource.Checked = false;
            this.HeightIsDepth.Checked = false;
            this.ConeType.SelectedIndex = 0;
        }

        private void OnOpenHMContextMenu(object sender, CancelEventArgs e)
        {
            // Paste and Copy are re-checked each time the menu opens. Copy depends on the preview
            // holding a child control, which the copy handler reads without checking.
            this.HeightContextMenu_Paste.Enabled = Clipboard.ContainsImage();
            this.HeightContextMenu_Copy.Enabled = this.HeightPreview.Controls.Count > 0;
        }

        private void OnClickShowRGBAlpha(object sender, EventArgs e)
        {
            // Each RGB/alpha pair works like a radio pair: the clicked button is forced on, its
            // partner is turned off and that preview is redrawn. Clicking the button that is
            // already checked therefore leaves it checked.
            if (sender == this.HMShowRGB)
            {
                this.HMShowRGB.Checked = true;
                this.HMShowAlpha.Checked = false;
                this.SetHeightmapInPictureBox(this.m_iHMLvl);
            }
            else if (sender == this.HMShowAlpha)
            {
                this.HMShowAlpha.Checked = true;
                this.HMShowRGB.Checked = false;
                this.SetHeightmapInPictureBox(this.m_iHMLvl);
            }
            else if (sender == this.CMShowRGB)
            {
                this.CMShowRGB.Checked = true;
                this.CMShowAlpha.Checked = false;
                this.SetConemapInPictureBox(this.m_iCMLvl);
            }
            else if (sender == this.CMShowAlpha)
            {
                this.CMShowAlpha.Checked = true;
                this.CMShowRGB.Checked = false;
                this.SetConemapInPictureBox(this.m_iCMLvl);
            }
        }

        private void ConemapContextMenu_Copy_Click(object sender, EventArgs e)
        {
            bool flag = this.ConemapPreview.Controls.Count > 0;
            Debug.Assert(flag);
            PictureBox box = this.ConemapPreview.Controls[0] as PictureBox;
            Debug.Assert(box != null);
            Debug.Assert(box.Image != null);
            DataObject data = new DataObject();
            // With autoConvert set to true, clipboard readers can get the bitmap in compatible
            // formats. Passing copy as true to SetDataObject keeps the data on the clipboard after
            // the application exits.
            data.SetData(DataFormats.Bitmap, true, box.Image);
            Clipboard.SetDataObject(data, true);
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveOptions();
        }

        private void HeightContextMenu_Copy_Click(object sender, EventArgs e)
        {
            // There is no guard here because the menu-opening handler disables Copy when the
            // preview has no controls.
            PictureBox box = this.HeightPreview.Controls[0] as PictureBox;
            DataObject data = new DataObject();
            data.SetData(DataFormats.Bitmap, true, box.Image);
            Clipboard.SetDataObject(data, true);
        }

        private void OnHeightDragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; anything else shows the no-drop cursor.
            e.Effect = DragDropEffects.None;
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// The attribute lets corrupted-state exceptions, such as access violations from native
        /// code, reach this method's handlers.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool A_0)
        {
            if (!A_0)
            {
                base.Dispose(false);
            }
            else
            {
                // base.Dispose sits in finally, so the form is torn down even if releasing a
                // native image throws.
                try
                {
                    this.DisposeComponents();
                    ImageSlots.Release(ref this.m_pHeightmapsImg);
                    ImageSlots.Release(ref this.m_pConemapsImg);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
        }

        private void Localize()
        {
            Localization.Localize(this);
        }

        // Options: the controls by name under "HeightmapToConemapDlg.".
        private void LoadOptions()
        {
            // Defaults are applied first, and the stored values are then loaded over them.
            this.SetDefaults();
            OptionsStore.LoadControls("HeightmapToConemapDlg.", System.Globalization.CultureInfo.InvariantCulture, this.HeightSource, this.NormalizeSource, this.HeightIsDepth, this.ConeType);
        }

        private void SaveOptions()
        {
            OptionsStore.SaveControls("HeightmapToConemapDlg.", System.Globalization.CultureInfo.InvariantCulture, this.HeightSource, this.NormalizeSource, this.HeightIsDepth, this.ConeType);
        }

        private void SetHeightmapInPictureBox(int level)
        {
            // Shows the given level of the height slot in the preview, following the RGB/alpha
            // buttons and updating the size label.
            ImageSlots.Show(this.m_pHeightmapsImg, level, this.HeightPreview, this.HMShowRGB, this.HMShowAlpha, this.HMSizeLabel);
        }

        private void SetConemapInPictureBox(int level)
        {
            ImageSlots.Show(this.m_pConemapsImg, level, this.ConemapPreview, this.CMShowRGB, this.CMShowAlpha, this.CMSizeLabel);
        }

        // A new height map (null: cancelled or failed, the old one stays) is shown and can be converted.
        private void SetHeightmap(ImageLevels* img)
        {
            if (ImageSlots.Replace(ref this.m_pHeightmapsImg, img))
            {
                this.SetHeightmapInPictureBox(this.m_iHMLvl);
                this.ConemapContextMenu_Generate.Enabled = true;
            }
        }

        private void HeightContextMenu_Load_Click(object sender, EventArgs e)
        {
            this.SetHeightmap(ImageSlots.Browse(this.m_pPM, this));
        }

        private void HeightContextMenu_Paste_Click(object sender, EventArgs e)
        {
            this.SetHeightmap(ImageSlots.Paste());
        }

        private void OnHeightDragDrop(object sender, DragEventArgs e)
        {
            this.SetHeightmap(ImageSlots.Drop(this.m_pPM, e, this));
        }

        // Height is depth: the map holds depths (white is deep), so the heights are inverted first.
        private void ConemapContextMenu_Generate_Click(object sender, EventArgs e)
        {
            // The settings are copied into locals before Run, so the conversion uses their values
            // at click time instead of reading the controls from inside the lambda.
            ImageLevels* hm = this.m_pHeightmapsImg;
            int source = this.HeightSource.SelectedIndex, type = this.ConeType.SelectedIndex;
            bool normalize = this.NormalizeSource.Checked, depth = this.HeightIsDepth.Checked;
            ImageLevels* cm = ImageSlots.Run(this, this.Text, progress =>
            {
                // With Height is depth checked, the mapping turns a value of 0.2 into 0.8;
                // unchecked, it passes values through unchanged.
                Heightmap* h = Heightmap.FromSlot(hm, source, normalize, v => depth ? 1f - v : v);
                try
                {
                    // Index 0 (Lone) has its own converter. Cone, Quad and Relax pass their combo
                    // index as the type; for example, Relax sends 3.
                    return type == 0 ? Module1.HeightmapToConemapLone(h, progress) : Module1.HeightmapToConemapGL(h, (uint)type, progress);
                }
                finally
                {
                    // The temporary heightmap is released whether the conversion returns or
                    // throws.
                    Heightmap.Release(h);
                }
            });
            // Save and Copy become available only after a cone map has been stored.
            if (ImageSlots.Replace(ref this.m_pConemapsImg, cm))
            {
                this.SetConemapInPictureBox(this.m_iCMLvl);
                this.ConemapContextMenu_Save.Enabled = true;
                this.ConemapContextMenu_Copy.Enabled = true;
            }
        }

        private void ConemapContextMenu_Save_Click(object sender, EventArgs e)
        {
            // Writes the current cone slot; this menu item stays disabled until Generate has
            // stored a result.
            ImageSlots.Save(this.m_pPM, this.m_pConemapsImg, this);
        }
    }
}
