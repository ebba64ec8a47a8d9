namespace xNormal
{
	partial class HMToOccDlg
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HMToOccDlg));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.HeightGroupBox = new System.Windows.Forms.GroupBox();
			this.HeightPreview = new System.Windows.Forms.Panel();
			this.HeightContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.HeightContextMenu_Load = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.HeightContextMenu_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.HeightContextMenu_Paste = new System.Windows.Forms.ToolStripMenuItem();
			this.OcclusionGroupBox = new System.Windows.Forms.GroupBox();
			this.OcclusionPreview = new System.Windows.Forms.Panel();
			this.OcclusionContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.OcclusionContextMenu_Generate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.OcclusionContextMenu_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.OcclusionContextMenu_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.Method = new System.Windows.Forms.ComboBox();
			this.MethodLabel = new System.Windows.Forms.Label();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.OMShowAlpha = new System.Windows.Forms.CheckBox();
			this.OMShowRGB = new System.Windows.Forms.CheckBox();
			this.OMSizeLabel = new System.Windows.Forms.Label();
			this.RadiusLabel = new System.Windows.Forms.Label();
			this.Radius = new System.Windows.Forms.NumericUpDown();
			this.MinValueLabel = new System.Windows.Forms.Label();
			this.MaxValueLabel = new System.Windows.Forms.Label();
			this.MinValue = new System.Windows.Forms.Button();
			this.MaxValue = new System.Windows.Forms.Button();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.Biased = new System.Windows.Forms.CheckBox();
			this.HeightSource = new System.Windows.Forms.ComboBox();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.HMShowAlpha = new System.Windows.Forms.CheckBox();
			this.HMShowRGB = new System.Windows.Forms.CheckBox();
			this.HMSizeLabel = new System.Windows.Forms.Label();
			this.HeightSourceLabel = new System.Windows.Forms.Label();
			this.NormalizeSource = new System.Windows.Forms.CheckBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.HeightGroupBox.SuspendLayout();
			this.HeightContextMenu.SuspendLayout();
			this.OcclusionGroupBox.SuspendLayout();
			this.OcclusionContextMenu.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Radius)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.HeightGroupBox, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.OcclusionGroupBox, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 561);
			this.tableLayoutPanel1.TabIndex = 1;
			this.tableLayoutPanel1.TabStop = true;
			// 
			// HeightGroupBox
			// 
			this.HeightGroupBox.Controls.Add(this.HeightPreview);
			this.HeightGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeightGroupBox.Location = new System.Drawing.Point(3, 3);
			this.HeightGroupBox.Name = "HeightGroupBox";
			this.HeightGroupBox.Size = new System.Drawing.Size(386, 435);
			this.HeightGroupBox.TabIndex = 2;
			this.HeightGroupBox.TabStop = false;
			this.HeightGroupBox.Text = "Height map";
			// 
			// HeightPreview
			// 
			this.HeightPreview.AllowDrop = true;
			this.HeightPreview.AutoScroll = true;
			this.HeightPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HeightPreview.BackgroundImage")));
			this.HeightPreview.ContextMenuStrip = this.HeightContextMenu;
			this.HeightPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeightPreview.Location = new System.Drawing.Point(3, 16);
			this.HeightPreview.Name = "HeightPreview";
			this.HeightPreview.Size = new System.Drawing.Size(380, 416);
			this.HeightPreview.TabIndex = 3;
			this.HeightPreview.TabStop = true;
			this.HeightPreview.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnHeightDragDrop);
			this.HeightPreview.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnHeightDragEnter);
			// 
			// HeightContextMenu
			// 
			this.HeightContextMenu.BackColor = System.Drawing.Color.Lavender;
			this.HeightContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HeightContextMenu_Load,
            this.toolStripMenuItem1,
            this.HeightContextMenu_Copy,
            this.HeightContextMenu_Paste});
			this.HeightContextMenu.Name = "HeightContextMenu";
			this.HeightContextMenu.Size = new System.Drawing.Size(165, 76);
			this.HeightContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnOpenHMContextMenu);
			// 
			// HeightContextMenu_Load
			// 
			this.HeightContextMenu_Load.Image = ((System.Drawing.Image)(resources.GetObject("HeightContextMenu_Load.Image")));
			this.HeightContextMenu_Load.Name = "HeightContextMenu_Load";
			this.HeightContextMenu_Load.Size = new System.Drawing.Size(164, 22);
			this.HeightContextMenu_Load.Text = "Load height map";
			this.HeightContextMenu_Load.Click += new System.EventHandler(this.HeightContextMenu_Load_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
			// 
			// HeightContextMenu_Copy
			// 
			this.HeightContextMenu_Copy.Image = ((System.Drawing.Image)(resources.GetObject("HeightContextMenu_Copy.Image")));
			this.HeightContextMenu_Copy.Name = "HeightContextMenu_Copy";
			this.HeightContextMenu_Copy.Size = new System.Drawing.Size(164, 22);
			this.HeightContextMenu_Copy.Text = "Copy";
			this.HeightContextMenu_Copy.Click += new System.EventHandler(this.HeightContextMenu_Copy_Click);
			// 
			// HeightContextMenu_Paste
			// 
			this.HeightContextMenu_Paste.Image = ((System.Drawing.Image)(resources.GetObject("HeightContextMenu_Paste.Image")));
			this.HeightContextMenu_Paste.Name = "HeightContextMenu_Paste";
			this.HeightContextMenu_Paste.Size = new System.Drawing.Size(164, 22);
			this.HeightContextMenu_Paste.Text = "Paste";
			this.HeightContextMenu_Paste.Click += new System.EventHandler(this.HeightContextMenu_Paste_Click);
			// 
			// OcclusionGroupBox
			// 
			this.OcclusionGroupBox.Controls.Add(this.OcclusionPreview);
			this.OcclusionGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OcclusionGroupBox.Location = new System.Drawing.Point(395, 3);
			this.OcclusionGroupBox.Name = "OcclusionGroupBox";
			this.OcclusionGroupBox.Size = new System.Drawing.Size(386, 435);
			this.OcclusionGroupBox.TabIndex = 15;
			this.OcclusionGroupBox.TabStop = false;
			this.OcclusionGroupBox.Text = "Occlusion map";
			// 
			// OcclusionPreview
			// 
			this.OcclusionPreview.AutoScroll = true;
			this.OcclusionPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OcclusionPreview.BackgroundImage")));
			this.OcclusionPreview.ContextMenuStrip = this.OcclusionContextMenu;
			this.OcclusionPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OcclusionPreview.Location = new System.Drawing.Point(3, 16);
			this.OcclusionPreview.Name = "OcclusionPreview";
			this.OcclusionPreview.Size = new System.Drawing.Size(380, 416);
			this.OcclusionPreview.TabIndex = 16;
			// 
			// OcclusionContextMenu
			// 
			this.OcclusionContextMenu.BackColor = System.Drawing.Color.Lavender;
			this.OcclusionContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OcclusionContextMenu_Generate,
            this.toolStripMenuItem2,
            this.OcclusionContextMenu_Save,
            this.toolStripMenuItem3,
            this.OcclusionContextMenu_Copy});
			this.OcclusionContextMenu.Name = "OcclusionContextMenu";
			this.OcclusionContextMenu.Size = new System.Drawing.Size(180, 82);
			// 
			// OcclusionContextMenu_Generate
			// 
			this.OcclusionContextMenu_Generate.Enabled = false;
			this.OcclusionContextMenu_Generate.Name = "OcclusionContextMenu_Generate";
			this.OcclusionContextMenu_Generate.Size = new System.Drawing.Size(179, 22);
			this.OcclusionContextMenu_Generate.Text = "Generate";
			this.OcclusionContextMenu_Generate.Click += new System.EventHandler(this.OcclusionContextMenu_Generate_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(176, 6);
			// 
			// OcclusionContextMenu_Save
			// 
			this.OcclusionContextMenu_Save.Enabled = false;
			this.OcclusionContextMenu_Save.Name = "OcclusionContextMenu_Save";
			this.OcclusionContextMenu_Save.Size = new System.Drawing.Size(179, 22);
			this.OcclusionContextMenu_Save.Text = "Save occlusion map";
			this.OcclusionContextMenu_Save.Click += new System.EventHandler(this.OcclusionContextMenu_Save_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(176, 6);
			// 
			// OcclusionContextMenu_Copy
			// 
			this.OcclusionContextMenu_Copy.Enabled = false;
			this.OcclusionContextMenu_Copy.Name = "OcclusionContextMenu_Copy";
			this.OcclusionContextMenu_Copy.Size = new System.Drawing.Size(179, 22);
			this.OcclusionContextMenu_Copy.Text = "Copy";
			this.OcclusionContextMenu_Copy.Click += new System.EventHandler(this.OcclusionContextMenu_Copy_Click);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 5;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.Method, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.MethodLabel, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.RadiusLabel, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.Radius, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.MinValueLabel, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.MaxValueLabel, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.MinValue, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.MaxValue, 3, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(395, 444);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(386, 114);
			this.tableLayoutPanel2.TabIndex = 20;
			this.tableLayoutPanel2.TabStop = true;
			// 
			// Method
			// 
			this.Method.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Method.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Method.FormattingEnabled = true;
			this.Method.Items.AddRange(new object[] {
            "DEF",
            "LON"});
			this.Method.Location = new System.Drawing.Point(243, 3);
			this.Method.Name = "Method";
			this.Method.Size = new System.Drawing.Size(54, 21);
			this.Method.TabIndex = 0;
			// 
			// MethodLabel
			// 
			this.MethodLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.MethodLabel.AutoSize = true;
			this.MethodLabel.Location = new System.Drawing.Point(153, 8);
			this.MethodLabel.Name = "MethodLabel";
			this.MethodLabel.Size = new System.Drawing.Size(43, 13);
			this.MethodLabel.TabIndex = 30;
			this.MethodLabel.Text = "Method";
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 5;
			this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel5, 5);
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel5.Controls.Add(this.OMShowAlpha, 4, 0);
			this.tableLayoutPanel5.Controls.Add(this.OMShowRGB, 3, 0);
			this.tableLayoutPanel5.Controls.Add(this.OMSizeLabel, 2, 0);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 63);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(380, 54);
			this.tableLayoutPanel5.TabIndex = 25;
			this.tableLayoutPanel5.TabStop = true;
			// 
			// OMShowAlpha
			// 
			this.OMShowAlpha.Appearance = System.Windows.Forms.Appearance.Button;
			this.OMShowAlpha.AutoSize = true;
			this.OMShowAlpha.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OMShowAlpha.Enabled = false;
			this.OMShowAlpha.Image = ((System.Drawing.Image)(resources.GetObject("OMShowAlpha.Image")));
			this.OMShowAlpha.Location = new System.Drawing.Point(348, 3);
			this.OMShowAlpha.Name = "OMShowAlpha";
			this.OMShowAlpha.Size = new System.Drawing.Size(29, 48);
			this.OMShowAlpha.TabIndex = 29;
			this.OMShowAlpha.UseVisualStyleBackColor = true;
			this.OMShowAlpha.Click += new System.EventHandler(this.OnClickShowRGBAlpha);
			// 
			// OMShowRGB
			// 
			this.OMShowRGB.Appearance = System.Windows.Forms.Appearance.Button;
			this.OMShowRGB.AutoSize = true;
			this.OMShowRGB.Checked = true;
			this.OMShowRGB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.OMShowRGB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OMShowRGB.Enabled = false;
			this.OMShowRGB.Image = ((System.Drawing.Image)(resources.GetObject("OMShowRGB.Image")));
			this.OMShowRGB.Location = new System.Drawing.Point(313, 3);
			this.OMShowRGB.Name = "OMShowRGB";
			this.OMShowRGB.Size = new System.Drawing.Size(29, 48);
			this.OMShowRGB.TabIndex = 28;
			this.OMShowRGB.UseVisualStyleBackColor = true;
			this.OMShowRGB.Click += new System.EventHandler(this.OnClickShowRGBAlpha);
			// 
			// OMSizeLabel
			// 
			this.OMSizeLabel.AutoSize = true;
			this.OMSizeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OMSizeLabel.Location = new System.Drawing.Point(103, 0);
			this.OMSizeLabel.Name = "OMSizeLabel";
			this.OMSizeLabel.Size = new System.Drawing.Size(204, 54);
			this.OMSizeLabel.TabIndex = 4;
			this.OMSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// RadiusLabel
			// 
			this.RadiusLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.RadiusLabel.AutoSize = true;
			this.RadiusLabel.Location = new System.Drawing.Point(3, 8);
			this.RadiusLabel.Name = "RadiusLabel";
			this.RadiusLabel.Size = new System.Drawing.Size(40, 13);
			this.RadiusLabel.TabIndex = 0;
			this.RadiusLabel.Text = "Radius";
			// 
			// Radius
			// 
			this.Radius.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Radius.BackColor = System.Drawing.Color.DimGray;
			this.Radius.ForeColor = System.Drawing.Color.White;
			this.Radius.Location = new System.Drawing.Point(93, 5);
			this.Radius.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.Radius.Name = "Radius";
			this.Radius.Size = new System.Drawing.Size(54, 20);
			this.Radius.TabIndex = 21;
			this.Radius.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			// 
			// MinValueLabel
			// 
			this.MinValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.MinValueLabel.AutoSize = true;
			this.MinValueLabel.Location = new System.Drawing.Point(3, 38);
			this.MinValueLabel.Name = "MinValueLabel";
			this.MinValueLabel.Size = new System.Drawing.Size(54, 13);
			this.MinValueLabel.TabIndex = 2;
			this.MinValueLabel.Text = "Min Value";
			// 
			// MaxValueLabel
			// 
			this.MaxValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.MaxValueLabel.AutoSize = true;
			this.MaxValueLabel.Location = new System.Drawing.Point(153, 38);
			this.MaxValueLabel.Name = "MaxValueLabel";
			this.MaxValueLabel.Size = new System.Drawing.Size(57, 13);
			this.MaxValueLabel.TabIndex = 3;
			this.MaxValueLabel.Text = "Max Value";
			// 
			// MinValue
			// 
			this.MinValue.BackColor = System.Drawing.Color.Black;
			this.MinValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MinValue.FlatAppearance.BorderSize = 0;
			this.MinValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.MinValue.Location = new System.Drawing.Point(93, 33);
			this.MinValue.Name = "MinValue";
			this.MinValue.Size = new System.Drawing.Size(54, 24);
			this.MinValue.TabIndex = 22;
			this.MinValue.UseVisualStyleBackColor = false;
			this.MinValue.Click += new System.EventHandler(this.OnMinMaxValueClick);
			// 
			// MaxValue
			// 
			this.MaxValue.BackColor = System.Drawing.Color.White;
			this.MaxValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MaxValue.FlatAppearance.BorderSize = 0;
			this.MaxValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.MaxValue.Location = new System.Drawing.Point(243, 33);
			this.MaxValue.Name = "MaxValue";
			this.MaxValue.Size = new System.Drawing.Size(54, 24);
			this.MaxValue.TabIndex = 23;
			this.MaxValue.UseVisualStyleBackColor = false;
			this.MaxValue.Click += new System.EventHandler(this.OnMinMaxValueClick);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 5;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.Biased, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.HeightSource, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.HeightSourceLabel, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.NormalizeSource, 2, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 444);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 3;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(386, 114);
			this.tableLayoutPanel3.TabIndex = 5;
			this.tableLayoutPanel3.TabStop = true;
			// 
			// Biased
			// 
			this.Biased.AutoSize = true;
			this.Biased.Location = new System.Drawing.Point(3, 33);
			this.Biased.Name = "Biased";
			this.Biased.Size = new System.Drawing.Size(46, 17);
			this.Biased.TabIndex = 1;
			this.Biased.Text = "Bias";
			this.Biased.UseVisualStyleBackColor = true;
			// 
			// HeightSource
			// 
			this.HeightSource.BackColor = System.Drawing.Color.DimGray;
			this.tableLayoutPanel3.SetColumnSpan(this.HeightSource, 2);
			this.HeightSource.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeightSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HeightSource.ForeColor = System.Drawing.Color.White;
			this.HeightSource.FormattingEnabled = true;
			this.HeightSource.Items.AddRange(new object[] {
            "R",
            "G",
            "B",
            "A",
            "MaxRGB",
            "MinRGB",
            "AvgRGB",
            "CSpace",
            "CBias",
            "Gray",
            "Lum"});
			this.HeightSource.Location = new System.Drawing.Point(153, 3);
			this.HeightSource.Name = "HeightSource";
			this.HeightSource.Size = new System.Drawing.Size(144, 21);
			this.HeightSource.TabIndex = 6;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 5;
			this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel4, 5);
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel4.Controls.Add(this.HMShowAlpha, 4, 0);
			this.tableLayoutPanel4.Controls.Add(this.HMShowRGB, 3, 0);
			this.tableLayoutPanel4.Controls.Add(this.HMSizeLabel, 2, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 63);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(380, 54);
			this.tableLayoutPanel4.TabIndex = 8;
			this.tableLayoutPanel4.TabStop = true;
			// 
			// HMShowAlpha
			// 
			this.HMShowAlpha.Appearance = System.Windows.Forms.Appearance.Button;
			this.HMShowAlpha.AutoSize = true;
			this.HMShowAlpha.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HMShowAlpha.Enabled = false;
			this.HMShowAlpha.Image = ((System.Drawing.Image)(resources.GetObject("HMShowAlpha.Image")));
			this.HMShowAlpha.Location = new System.Drawing.Point(348, 3);
			this.HMShowAlpha.Name = "HMShowAlpha";
			this.HMShowAlpha.Size = new System.Drawing.Size(29, 48);
			this.HMShowAlpha.TabIndex = 12;
			this.HMShowAlpha.UseVisualStyleBackColor = true;
			this.HMShowAlpha.Click += new System.EventHandler(this.OnClickShowRGBAlpha);
			// 
			// HMShowRGB
			// 
			this.HMShowRGB.Appearance = System.Windows.Forms.Appearance.Button;
			this.HMShowRGB.AutoSize = true;
			this.HMShowRGB.Checked = true;
			this.HMShowRGB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.HMShowRGB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HMShowRGB.Enabled = false;
			this.HMShowRGB.Image = ((System.Drawing.Image)(resources.GetObject("HMShowRGB.Image")));
			this.HMShowRGB.Location = new System.Drawing.Point(313, 3);
			this.HMShowRGB.Name = "HMShowRGB";
			this.HMShowRGB.Size = new System.Drawing.Size(29, 48);
			this.HMShowRGB.TabIndex = 11;
			this.HMShowRGB.UseVisualStyleBackColor = true;
			this.HMShowRGB.Click += new System.EventHandler(this.OnClickShowRGBAlpha);
			// 
			// HMSizeLabel
			// 
			this.HMSizeLabel.AutoSize = true;
			this.HMSizeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HMSizeLabel.Location = new System.Drawing.Point(103, 0);
			this.HMSizeLabel.Name = "HMSizeLabel";
			this.HMSizeLabel.Size = new System.Drawing.Size(204, 54);
			this.HMSizeLabel.TabIndex = 4;
			this.HMSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// HeightSourceLabel
			// 
			this.HeightSourceLabel.AutoSize = true;
			this.tableLayoutPanel3.SetColumnSpan(this.HeightSourceLabel, 2);
			this.HeightSourceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeightSourceLabel.Location = new System.Drawing.Point(3, 0);
			this.HeightSourceLabel.Name = "HeightSourceLabel";
			this.HeightSourceLabel.Size = new System.Drawing.Size(144, 30);
			this.HeightSourceLabel.TabIndex = 1;
			this.HeightSourceLabel.Text = "Height source";
			this.HeightSourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NormalizeSource
			// 
			this.NormalizeSource.AutoSize = true;
			this.tableLayoutPanel3.SetColumnSpan(this.NormalizeSource, 2);
			this.NormalizeSource.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalizeSource.Location = new System.Drawing.Point(153, 33);
			this.NormalizeSource.Name = "NormalizeSource";
			this.NormalizeSource.Size = new System.Drawing.Size(144, 24);
			this.NormalizeSource.TabIndex = 7;
			this.NormalizeSource.Text = "Normalize source";
			this.NormalizeSource.UseVisualStyleBackColor = true;
			// 
			// HMToOccDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "HMToOccDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Height map to occlusion map";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.HeightGroupBox.ResumeLayout(false);
			this.HeightContextMenu.ResumeLayout(false);
			this.OcclusionGroupBox.ResumeLayout(false);
			this.OcclusionContextMenu.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Radius)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.GroupBox HeightGroupBox;
		private System.Windows.Forms.GroupBox OcclusionGroupBox;
		private System.Windows.Forms.Panel HeightPreview;
		private System.Windows.Forms.Panel OcclusionPreview;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ContextMenuStrip HeightContextMenu;
		private System.Windows.Forms.ToolStripMenuItem HeightContextMenu_Load;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem HeightContextMenu_Copy;
		private System.Windows.Forms.ToolStripMenuItem HeightContextMenu_Paste;
		private System.Windows.Forms.ContextMenuStrip OcclusionContextMenu;
		private System.Windows.Forms.ToolStripMenuItem OcclusionContextMenu_Generate;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem OcclusionContextMenu_Save;
		private System.Windows.Forms.ToolStripMenuItem OcclusionContextMenu_Copy;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label RadiusLabel;
		private System.Windows.Forms.NumericUpDown Radius;
		private System.Windows.Forms.Label MinValueLabel;
		private System.Windows.Forms.Label MaxValueLabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.Label OMSizeLabel;
		private System.Windows.Forms.CheckBox OMShowAlpha;
		private System.Windows.Forms.CheckBox OMShowRGB;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.Label HeightSourceLabel;
		private System.Windows.Forms.ComboBox HeightSource;
		private System.Windows.Forms.CheckBox NormalizeSource;
		private System.Windows.Forms.Button MinValue;
		private System.Windows.Forms.Button MaxValue;
		private System.Windows.Forms.ComboBox Method;
		private System.Windows.Forms.Label MethodLabel;
		private System.Windows.Forms.CheckBox Biased;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.CheckBox HMShowAlpha;
		private System.Windows.Forms.CheckBox HMShowRGB;
		private System.Windows.Forms.Label HMSizeLabel;
	}
}
