namespace xNormal
{
    partial class HeightmapToNM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar todos los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                ReleaseHeightmaps();
                ReleaseNormalmaps();
            }

            base.Dispose(disposing);
        }

        #region Windows Forms designer code

        /// <summary>
        /// Designer support method; the layout of the form is built here.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeightmapToNM));
			this.MainTable = new System.Windows.Forms.TableLayoutPanel();
			this.NMBox = new System.Windows.Forms.GroupBox();
			this.NMPanel = new System.Windows.Forms.Panel();
			this.NMContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.NMContextMenu_Generate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.NMContextMenu_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.NMContextMenu_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.SwizzleCoordsLabel = new System.Windows.Forms.Label();
			this.SmoothLabel = new System.Windows.Forms.Label();
			this.MethodLabel = new System.Windows.Forms.Label();
			this.Scale = new System.Windows.Forms.NumericUpDown();
			this.Method = new System.Windows.Forms.ComboBox();
			this.SwizzleNormalmapZ = new System.Windows.Forms.ComboBox();
			this.SwizzleNormalmapX = new System.Windows.Forms.ComboBox();
			this.SwizzleNormalmapY = new System.Windows.Forms.ComboBox();
			this.RadNMChk = new System.Windows.Forms.CheckBox();
			this.RadNMMethod = new System.Windows.Forms.ComboBox();
			this.Radius = new System.Windows.Forms.NumericUpDown();
			this.RadiusLabel = new System.Windows.Forms.Label();
			this.TileNM = new System.Windows.Forms.CheckBox();
			this.RadNMOccChk = new System.Windows.Forms.CheckBox();
			this.AOContrastLabel = new System.Windows.Forms.Label();
			this.AOContrast = new System.Windows.Forms.NumericUpDown();
			this.AOBiasLabel = new System.Windows.Forms.Label();
			this.AOBias = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.NormalmapDisplayAlpha = new System.Windows.Forms.CheckBox();
			this.NormalmapDisplayRGB = new System.Windows.Forms.CheckBox();
			this.NMSizeLabel = new System.Windows.Forms.Label();
			this.HeightmapBox = new System.Windows.Forms.GroupBox();
			this.HeightmapContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.browseHeightmapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.HeightmapContextMenu_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.HeightmapContextMenu_Paste = new System.Windows.Forms.ToolStripMenuItem();
			this.HeightmapPanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.Biased = new System.Windows.Forms.CheckBox();
			this.HeightSourceLabel = new System.Windows.Forms.Label();
			this.HeightSource = new System.Windows.Forms.ComboBox();
			this.NormalizeHeights = new System.Windows.Forms.CheckBox();
			this.HMButtonPanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.HeightmapDisplayAlpha = new System.Windows.Forms.CheckBox();
			this.HeightmapDisplayRGB = new System.Windows.Forms.CheckBox();
			this.HMSizeLabel = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.MainTable.SuspendLayout();
			this.NMBox.SuspendLayout();
			this.NMContextMenu.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Scale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Radius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AOContrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AOBias)).BeginInit();
			this.tableLayoutPanel2.SuspendLayout();
			this.HeightmapBox.SuspendLayout();
			this.HeightmapContextMenu.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.HMButtonPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainTable
			// 
			this.MainTable.ColumnCount = 4;
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.MainTable.Controls.Add(this.NMBox, 2, 0);
			this.MainTable.Controls.Add(this.HeightmapBox, 0, 0);
			this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTable.Location = new System.Drawing.Point(0, 0);
			this.MainTable.Name = "MainTable";
			this.MainTable.RowCount = 2;
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.MainTable.Size = new System.Drawing.Size(792, 566);
			this.MainTable.TabIndex = 1;
			this.MainTable.TabStop = true;
			// 
			// NMBox
			// 
			this.MainTable.SetColumnSpan(this.NMBox, 2);
			this.NMBox.Controls.Add(this.NMPanel);
			this.NMBox.Controls.Add(this.tableLayoutPanel4);
			this.NMBox.Controls.Add(this.tableLayoutPanel2);
			this.NMBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NMBox.Location = new System.Drawing.Point(406, 10);
			this.NMBox.Margin = new System.Windows.Forms.Padding(10);
			this.NMBox.Name = "NMBox";
			this.MainTable.SetRowSpan(this.NMBox, 2);
			this.NMBox.Size = new System.Drawing.Size(376, 546);
			this.NMBox.TabIndex = 20;
			this.NMBox.TabStop = false;
			this.NMBox.Text = "Normal map";
			// 
			// NMPanel
			// 
			this.NMPanel.AutoScroll = true;
			this.NMPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NMPanel.BackgroundImage")));
			this.NMPanel.ContextMenuStrip = this.NMContextMenu;
			this.NMPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NMPanel.Location = new System.Drawing.Point(3, 16);
			this.NMPanel.Name = "NMPanel";
			this.NMPanel.Size = new System.Drawing.Size(370, 325);
			this.NMPanel.TabIndex = 21;
			this.NMPanel.TabStop = true;
			// 
			// NMContextMenu
			// 
			this.NMContextMenu.BackColor = System.Drawing.Color.Lavender;
			this.NMContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.NMContextMenu_Generate,
			this.toolStripMenuItem1,
			this.NMContextMenu_Save,
			this.toolStripMenuItem3,
			this.NMContextMenu_Copy});
			this.NMContextMenu.Name = "NMContextMenu";
			this.NMContextMenu.Size = new System.Drawing.Size(190, 82);
			// 
			// NMContextMenu_Generate
			// 
			this.NMContextMenu_Generate.Enabled = false;
			this.NMContextMenu_Generate.Image = ((System.Drawing.Image)(resources.GetObject("NMContextMenu_Generate.Image")));
			this.NMContextMenu_Generate.Name = "NMContextMenu_Generate";
			this.NMContextMenu_Generate.Size = new System.Drawing.Size(189, 22);
			this.NMContextMenu_Generate.Text = "Generate normal map";
			this.NMContextMenu_Generate.Click += new System.EventHandler(this.NMContextMenu_Generate_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(186, 6);
			// 
			// NMContextMenu_Save
			// 
			this.NMContextMenu_Save.Enabled = false;
			this.NMContextMenu_Save.Image = ((System.Drawing.Image)(resources.GetObject("NMContextMenu_Save.Image")));
			this.NMContextMenu_Save.Name = "NMContextMenu_Save";
			this.NMContextMenu_Save.Size = new System.Drawing.Size(189, 22);
			this.NMContextMenu_Save.Text = "Save normal map";
			this.NMContextMenu_Save.Click += new System.EventHandler(this.NMContextMenu_Save_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(186, 6);
			// 
			// NMContextMenu_Copy
			// 
			this.NMContextMenu_Copy.Enabled = false;
			this.NMContextMenu_Copy.Image = ((System.Drawing.Image)(resources.GetObject("NMContextMenu_Copy.Image")));
			this.NMContextMenu_Copy.Name = "NMContextMenu_Copy";
			this.NMContextMenu_Copy.Size = new System.Drawing.Size(189, 22);
			this.NMContextMenu_Copy.Text = "Copy";
			this.NMContextMenu_Copy.Click += new System.EventHandler(this.NMContextMenu_Copy_Click);
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 5;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Controls.Add(this.SwizzleCoordsLabel, 0, 3);
			this.tableLayoutPanel4.Controls.Add(this.SmoothLabel, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.MethodLabel, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.Scale, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.Method, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.SwizzleNormalmapZ, 3, 3);
			this.tableLayoutPanel4.Controls.Add(this.SwizzleNormalmapX, 1, 3);
			this.tableLayoutPanel4.Controls.Add(this.SwizzleNormalmapY, 2, 3);
			this.tableLayoutPanel4.Controls.Add(this.RadNMChk, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.RadNMMethod, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.Radius, 4, 2);
			this.tableLayoutPanel4.Controls.Add(this.RadiusLabel, 3, 2);
			this.tableLayoutPanel4.Controls.Add(this.TileNM, 3, 0);
			this.tableLayoutPanel4.Controls.Add(this.RadNMOccChk, 3, 1);
			this.tableLayoutPanel4.Controls.Add(this.AOContrastLabel, 0, 4);
			this.tableLayoutPanel4.Controls.Add(this.AOContrast, 1, 4);
			this.tableLayoutPanel4.Controls.Add(this.AOBiasLabel, 3, 4);
			this.tableLayoutPanel4.Controls.Add(this.AOBias, 4, 4);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 341);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 5;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(370, 155);
			this.tableLayoutPanel4.TabIndex = 25;
			this.tableLayoutPanel4.TabStop = true;
			// 
			// SwizzleCoordsLabel
			// 
			this.SwizzleCoordsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.SwizzleCoordsLabel.AutoSize = true;
			this.SwizzleCoordsLabel.Location = new System.Drawing.Point(3, 102);
			this.SwizzleCoordsLabel.Name = "SwizzleCoordsLabel";
			this.SwizzleCoordsLabel.Size = new System.Drawing.Size(42, 13);
			this.SwizzleCoordsLabel.TabIndex = 12;
			this.SwizzleCoordsLabel.Text = "Swizzle";
			// 
			// SmoothLabel
			// 
			this.SmoothLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.SmoothLabel.AutoSize = true;
			this.SmoothLabel.Location = new System.Drawing.Point(3, 9);
			this.SmoothLabel.Name = "SmoothLabel";
			this.SmoothLabel.Size = new System.Drawing.Size(43, 13);
			this.SmoothLabel.TabIndex = 1;
			this.SmoothLabel.Text = "Smooth";
			// 
			// MethodLabel
			// 
			this.MethodLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.MethodLabel.AutoSize = true;
			this.MethodLabel.Location = new System.Drawing.Point(3, 40);
			this.MethodLabel.Name = "MethodLabel";
			this.MethodLabel.Size = new System.Drawing.Size(43, 13);
			this.MethodLabel.TabIndex = 3;
			this.MethodLabel.Text = "Method";
			// 
			// Scale
			// 
			this.Scale.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Scale.BackColor = System.Drawing.Color.DimGray;
			this.tableLayoutPanel4.SetColumnSpan(this.Scale, 2);
			this.Scale.DecimalPlaces = 4;
			this.Scale.ForeColor = System.Drawing.Color.White;
			this.Scale.Increment = new decimal(new int[] {
			25,
			0,
			0,
			131072});
			this.Scale.Location = new System.Drawing.Point(133, 5);
			this.Scale.Minimum = new decimal(new int[] {
			100,
			0,
			0,
			-2147483648});
			this.Scale.Name = "Scale";
			this.Scale.Size = new System.Drawing.Size(94, 20);
			this.Scale.TabIndex = 26;
			this.Scale.Value = new decimal(new int[] {
			10,
			0,
			0,
			65536});
			// 
			// Method
			// 
			this.Method.BackColor = System.Drawing.Color.DimGray;
			this.tableLayoutPanel4.SetColumnSpan(this.Method, 2);
			this.Method.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Method.ForeColor = System.Drawing.Color.White;
			this.Method.FormattingEnabled = true;
			this.Method.Items.AddRange(new object[] {
			"4SAMPLES",
			"3X3",
			"5X5",
			"SO_3X3",
			"SO_5X5",
			"PRE_3X3",
			"PRE_5X5"});
			this.Method.Location = new System.Drawing.Point(133, 34);
			this.Method.Name = "Method";
			this.Method.Size = new System.Drawing.Size(94, 21);
			this.Method.TabIndex = 27;
			// 
			// SwizzleNormalmapZ
			// 
			this.SwizzleNormalmapZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.SwizzleNormalmapZ.BackColor = System.Drawing.Color.DodgerBlue;
			this.SwizzleNormalmapZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SwizzleNormalmapZ.FormattingEnabled = true;
			this.SwizzleNormalmapZ.Items.AddRange(new object[] {
			"X+",
			"X-",
			"Y+",
			"Y-",
			"Z+",
			"Z-"});
			this.SwizzleNormalmapZ.Location = new System.Drawing.Point(233, 98);
			this.SwizzleNormalmapZ.Name = "SwizzleNormalmapZ";
			this.SwizzleNormalmapZ.Size = new System.Drawing.Size(44, 21);
			this.SwizzleNormalmapZ.TabIndex = 32;
			// 
			// SwizzleNormalmapX
			// 
			this.SwizzleNormalmapX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.SwizzleNormalmapX.BackColor = System.Drawing.Color.Red;
			this.SwizzleNormalmapX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SwizzleNormalmapX.FormattingEnabled = true;
			this.SwizzleNormalmapX.Items.AddRange(new object[] {
			"X+",
			"X-",
			"Y+",
			"Y-",
			"Z+",
			"Z-"});
			this.SwizzleNormalmapX.Location = new System.Drawing.Point(133, 98);
			this.SwizzleNormalmapX.Name = "SwizzleNormalmapX";
			this.SwizzleNormalmapX.Size = new System.Drawing.Size(44, 21);
			this.SwizzleNormalmapX.TabIndex = 30;
			// 
			// SwizzleNormalmapY
			// 
			this.SwizzleNormalmapY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.SwizzleNormalmapY.BackColor = System.Drawing.Color.Lime;
			this.SwizzleNormalmapY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SwizzleNormalmapY.FormattingEnabled = true;
			this.SwizzleNormalmapY.Items.AddRange(new object[] {
			"X+",
			"X-",
			"Y+",
			"Y-",
			"Z+",
			"Z-"});
			this.SwizzleNormalmapY.Location = new System.Drawing.Point(183, 98);
			this.SwizzleNormalmapY.Name = "SwizzleNormalmapY";
			this.SwizzleNormalmapY.Size = new System.Drawing.Size(44, 21);
			this.SwizzleNormalmapY.TabIndex = 31;
			// 
			// RadNMChk
			// 
			this.RadNMChk.AutoSize = true;
			this.RadNMChk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RadNMChk.Location = new System.Drawing.Point(3, 65);
			this.RadNMChk.Name = "RadNMChk";
			this.RadNMChk.Size = new System.Drawing.Size(124, 25);
			this.RadNMChk.TabIndex = 33;
			this.RadNMChk.Text = "Radiosity NM";
			this.RadNMChk.UseVisualStyleBackColor = true;
			this.RadNMChk.CheckedChanged += new System.EventHandler(this.OnRadNMCheckedChanged);
			// 
			// RadNMMethod
			// 
			this.RadNMMethod.BackColor = System.Drawing.Color.DimGray;
			this.tableLayoutPanel4.SetColumnSpan(this.RadNMMethod, 2);
			this.RadNMMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RadNMMethod.Enabled = false;
			this.RadNMMethod.ForeColor = System.Drawing.Color.White;
			this.RadNMMethod.FormattingEnabled = true;
			this.RadNMMethod.Items.AddRange(new object[] {
			"OpenGL",
			"Direct3D",
			"AliB"});
			this.RadNMMethod.Location = new System.Drawing.Point(133, 65);
			this.RadNMMethod.Name = "RadNMMethod";
			this.RadNMMethod.Size = new System.Drawing.Size(94, 21);
			this.RadNMMethod.TabIndex = 27;
			// 
			// Radius
			// 
			this.Radius.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Radius.BackColor = System.Drawing.Color.DimGray;
			this.Radius.Enabled = false;
			this.Radius.ForeColor = System.Drawing.Color.White;
			this.Radius.Location = new System.Drawing.Point(283, 67);
			this.Radius.Maximum = new decimal(new int[] {
			8192,
			0,
			0,
			0});
			this.Radius.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.Radius.Name = "Radius";
			this.Radius.Size = new System.Drawing.Size(84, 20);
			this.Radius.TabIndex = 34;
			this.Radius.Value = new decimal(new int[] {
			9,
			0,
			0,
			0});
			// 
			// RadiusLabel
			// 
			this.RadiusLabel.AutoSize = true;
			this.RadiusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RadiusLabel.Location = new System.Drawing.Point(233, 62);
			this.RadiusLabel.Name = "RadiusLabel";
			this.RadiusLabel.Size = new System.Drawing.Size(44, 31);
			this.RadiusLabel.TabIndex = 35;
			this.RadiusLabel.Text = "Radius";
			this.RadiusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TileNM
			// 
			this.TileNM.Appearance = System.Windows.Forms.Appearance.Button;
			this.TileNM.AutoSize = true;
			this.tableLayoutPanel4.SetColumnSpan(this.TileNM, 2);
			this.TileNM.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TileNM.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.TileNM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.TileNM.Location = new System.Drawing.Point(233, 3);
			this.TileNM.Name = "TileNM";
			this.TileNM.Size = new System.Drawing.Size(134, 25);
			this.TileNM.TabIndex = 28;
			this.TileNM.Text = "Allow tiling";
			this.TileNM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TileNM.UseVisualStyleBackColor = true;
			// 
			// RadNMOccChk
			// 
			this.RadNMOccChk.AutoSize = true;
			this.RadNMOccChk.Checked = true;
			this.RadNMOccChk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tableLayoutPanel4.SetColumnSpan(this.RadNMOccChk, 2);
			this.RadNMOccChk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RadNMOccChk.Enabled = false;
			this.RadNMOccChk.Location = new System.Drawing.Point(233, 34);
			this.RadNMOccChk.Name = "RadNMOccChk";
			this.RadNMOccChk.Size = new System.Drawing.Size(134, 25);
			this.RadNMOccChk.TabIndex = 36;
			this.RadNMOccChk.Text = "Occlusion";
			this.RadNMOccChk.UseVisualStyleBackColor = true;
			this.RadNMOccChk.CheckedChanged += new System.EventHandler(this.OnRadNMOccCheckedChanged);
			// 
			// AOContrastLabel
			// 
			this.AOContrastLabel.AutoSize = true;
			this.AOContrastLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AOContrastLabel.Location = new System.Drawing.Point(3, 124);
			this.AOContrastLabel.Name = "AOContrastLabel";
			this.AOContrastLabel.Size = new System.Drawing.Size(124, 31);
			this.AOContrastLabel.TabIndex = 37;
			this.AOContrastLabel.Text = "Contrast";
			this.AOContrastLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AOContrast
			// 
			this.AOContrast.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.AOContrast.BackColor = System.Drawing.Color.DimGray;
			this.tableLayoutPanel4.SetColumnSpan(this.AOContrast, 2);
			this.AOContrast.DecimalPlaces = 4;
			this.AOContrast.ForeColor = System.Drawing.Color.White;
			this.AOContrast.Increment = new decimal(new int[] {
			25,
			0,
			0,
			131072});
			this.AOContrast.Location = new System.Drawing.Point(133, 129);
			this.AOContrast.Maximum = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.AOContrast.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.AOContrast.Name = "AOContrast";
			this.AOContrast.Size = new System.Drawing.Size(94, 20);
			this.AOContrast.TabIndex = 26;
			this.AOContrast.Value = new decimal(new int[] {
			10,
			0,
			0,
			65536});
			// 
			// AOBiasLabel
			// 
			this.AOBiasLabel.AutoSize = true;
			this.AOBiasLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AOBiasLabel.Location = new System.Drawing.Point(233, 124);
			this.AOBiasLabel.Name = "AOBiasLabel";
			this.AOBiasLabel.Size = new System.Drawing.Size(44, 31);
			this.AOBiasLabel.TabIndex = 35;
			this.AOBiasLabel.Text = "Bias";
			this.AOBiasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AOBias
			// 
			this.AOBias.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.AOBias.BackColor = System.Drawing.Color.DimGray;
			this.AOBias.DecimalPlaces = 7;
			this.AOBias.Enabled = false;
			this.AOBias.ForeColor = System.Drawing.Color.White;
			this.AOBias.Increment = new decimal(new int[] {
			1,
			0,
			0,
			196608});
			this.AOBias.Location = new System.Drawing.Point(283, 129);
			this.AOBias.Maximum = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			this.AOBias.Name = "AOBias";
			this.AOBias.Size = new System.Drawing.Size(84, 20);
			this.AOBias.TabIndex = 34;
			this.AOBias.Value = new decimal(new int[] {
			156,
			0,
			0,
			262144});
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 5;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel2.Controls.Add(this.NormalmapDisplayAlpha, 4, 0);
			this.tableLayoutPanel2.Controls.Add(this.NormalmapDisplayRGB, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.NMSizeLabel, 2, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 496);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(370, 47);
			this.tableLayoutPanel2.TabIndex = 35;
			this.tableLayoutPanel2.TabStop = true;
			// 
			// NormalmapDisplayAlpha
			// 
			this.NormalmapDisplayAlpha.Appearance = System.Windows.Forms.Appearance.Button;
			this.NormalmapDisplayAlpha.AutoSize = true;
			this.NormalmapDisplayAlpha.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalmapDisplayAlpha.Enabled = false;
			this.NormalmapDisplayAlpha.Image = ((System.Drawing.Image)(resources.GetObject("NormalmapDisplayAlpha.Image")));
			this.NormalmapDisplayAlpha.Location = new System.Drawing.Point(341, 3);
			this.NormalmapDisplayAlpha.Name = "NormalmapDisplayAlpha";
			this.NormalmapDisplayAlpha.Size = new System.Drawing.Size(26, 41);
			this.NormalmapDisplayAlpha.TabIndex = 39;
			this.NormalmapDisplayAlpha.UseVisualStyleBackColor = true;
			this.NormalmapDisplayAlpha.Click += new System.EventHandler(this.OnClickDisplayRGBAlpha);
			// 
			// NormalmapDisplayRGB
			// 
			this.NormalmapDisplayRGB.Appearance = System.Windows.Forms.Appearance.Button;
			this.NormalmapDisplayRGB.AutoSize = true;
			this.NormalmapDisplayRGB.Checked = true;
			this.NormalmapDisplayRGB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.NormalmapDisplayRGB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalmapDisplayRGB.Enabled = false;
			this.NormalmapDisplayRGB.Image = ((System.Drawing.Image)(resources.GetObject("NormalmapDisplayRGB.Image")));
			this.NormalmapDisplayRGB.Location = new System.Drawing.Point(309, 3);
			this.NormalmapDisplayRGB.Name = "NormalmapDisplayRGB";
			this.NormalmapDisplayRGB.Size = new System.Drawing.Size(26, 41);
			this.NormalmapDisplayRGB.TabIndex = 38;
			this.NormalmapDisplayRGB.UseVisualStyleBackColor = true;
			this.NormalmapDisplayRGB.Click += new System.EventHandler(this.OnClickDisplayRGBAlpha);
			// 
			// NMSizeLabel
			// 
			this.NMSizeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.NMSizeLabel.AutoSize = true;
			this.NMSizeLabel.Location = new System.Drawing.Point(274, 17);
			this.NMSizeLabel.Margin = new System.Windows.Forms.Padding(10);
			this.NMSizeLabel.Name = "NMSizeLabel";
			this.NMSizeLabel.Size = new System.Drawing.Size(22, 13);
			this.NMSizeLabel.TabIndex = 5;
			this.NMSizeLabel.Text = "     ";
			this.NMSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// HeightmapBox
			// 
			this.MainTable.SetColumnSpan(this.HeightmapBox, 2);
			this.HeightmapBox.ContextMenuStrip = this.HeightmapContextMenu;
			this.HeightmapBox.Controls.Add(this.HeightmapPanel);
			this.HeightmapBox.Controls.Add(this.tableLayoutPanel3);
			this.HeightmapBox.Controls.Add(this.HMButtonPanel);
			this.HeightmapBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeightmapBox.Location = new System.Drawing.Point(10, 10);
			this.HeightmapBox.Margin = new System.Windows.Forms.Padding(10);
			this.HeightmapBox.Name = "HeightmapBox";
			this.MainTable.SetRowSpan(this.HeightmapBox, 2);
			this.HeightmapBox.Size = new System.Drawing.Size(376, 546);
			this.HeightmapBox.TabIndex = 2;
			this.HeightmapBox.TabStop = false;
			this.HeightmapBox.Text = "Height map";
			// 
			// HeightmapContextMenu
			// 
			this.HeightmapContextMenu.BackColor = System.Drawing.Color.Lavender;
			this.HeightmapContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.browseHeightmapToolStripMenuItem,
			this.toolStripMenuItem2,
			this.HeightmapContextMenu_Copy,
			this.HeightmapContextMenu_Paste});
			this.HeightmapContextMenu.Name = "HeightmapContextMenu";
			this.HeightmapContextMenu.Size = new System.Drawing.Size(174, 98);
			this.HeightmapContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnHeightmapContextMenuAppear);
			// 
			// browseHeightmapToolStripMenuItem
			// 
			this.browseHeightmapToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("browseHeightmapToolStripMenuItem.Image")));
			this.browseHeightmapToolStripMenuItem.Name = "browseHeightmapToolStripMenuItem";
			this.browseHeightmapToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.browseHeightmapToolStripMenuItem.Text = "Browse heightmap";
			this.browseHeightmapToolStripMenuItem.Click += new System.EventHandler(this.HeightmapContextMenu_Load_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(170, 6);
			// 
			// HeightmapContextMenu_Copy
			// 
			this.HeightmapContextMenu_Copy.Enabled = false;
			this.HeightmapContextMenu_Copy.Image = ((System.Drawing.Image)(resources.GetObject("HeightmapContextMenu_Copy.Image")));
			this.HeightmapContextMenu_Copy.Name = "HeightmapContextMenu_Copy";
			this.HeightmapContextMenu_Copy.Size = new System.Drawing.Size(173, 22);
			this.HeightmapContextMenu_Copy.Text = "&Copy";
			this.HeightmapContextMenu_Copy.Click += new System.EventHandler(this.HeightmapContextMenu_Copy_Click);
			// 
			// HeightmapContextMenu_Paste
			// 
			this.HeightmapContextMenu_Paste.Enabled = false;
			this.HeightmapContextMenu_Paste.Image = ((System.Drawing.Image)(resources.GetObject("HeightmapContextMenu_Paste.Image")));
			this.HeightmapContextMenu_Paste.Name = "HeightmapContextMenu_Paste";
			this.HeightmapContextMenu_Paste.Size = new System.Drawing.Size(173, 22);
			this.HeightmapContextMenu_Paste.Text = "&Paste";
			this.HeightmapContextMenu_Paste.Click += new System.EventHandler(this.HeightmapContextMenu_Paste_Click);
			// 
			// HeightmapPanel
			// 
			this.HeightmapPanel.AllowDrop = true;
			this.HeightmapPanel.AutoScroll = true;
			this.HeightmapPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HeightmapPanel.BackgroundImage")));
			this.HeightmapPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeightmapPanel.Location = new System.Drawing.Point(3, 16);
			this.HeightmapPanel.Name = "HeightmapPanel";
			this.HeightmapPanel.Size = new System.Drawing.Size(370, 325);
			this.HeightmapPanel.TabIndex = 3;
			this.HeightmapPanel.TabStop = true;
			this.HeightmapPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnHeightDrop);
			this.HeightmapPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnHeightDragEnter);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
			this.tableLayoutPanel3.Controls.Add(this.Biased, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.HeightSourceLabel, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.HeightSource, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.NormalizeHeights, 1, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 341);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 5;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(370, 155);
			this.tableLayoutPanel3.TabIndex = 5;
			this.tableLayoutPanel3.TabStop = true;
			// 
			// Biased
			// 
			this.Biased.AutoSize = true;
			this.Biased.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Biased.Location = new System.Drawing.Point(123, 65);
			this.Biased.Name = "Biased";
			this.Biased.Size = new System.Drawing.Size(144, 25);
			this.Biased.TabIndex = 1;
			this.Biased.Text = "Bias";
			this.Biased.UseVisualStyleBackColor = true;
			// 
			// HeightSourceLabel
			// 
			this.HeightSourceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.HeightSourceLabel.AutoSize = true;
			this.HeightSourceLabel.Location = new System.Drawing.Point(3, 9);
			this.HeightSourceLabel.Name = "HeightSourceLabel";
			this.HeightSourceLabel.Size = new System.Drawing.Size(73, 13);
			this.HeightSourceLabel.TabIndex = 0;
			this.HeightSourceLabel.Text = "Height source";
			this.HeightSourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// HeightSource
			// 
			this.HeightSource.BackColor = System.Drawing.Color.DimGray;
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
			this.HeightSource.Location = new System.Drawing.Point(123, 3);
			this.HeightSource.Name = "HeightSource";
			this.HeightSource.Size = new System.Drawing.Size(144, 21);
			this.HeightSource.TabIndex = 6;
			// 
			// NormalizeHeights
			// 
			this.NormalizeHeights.Appearance = System.Windows.Forms.Appearance.Button;
			this.NormalizeHeights.AutoSize = true;
			this.NormalizeHeights.Checked = true;
			this.NormalizeHeights.CheckState = System.Windows.Forms.CheckState.Checked;
			this.NormalizeHeights.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalizeHeights.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.NormalizeHeights.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NormalizeHeights.Location = new System.Drawing.Point(123, 34);
			this.NormalizeHeights.Name = "NormalizeHeights";
			this.NormalizeHeights.Size = new System.Drawing.Size(144, 25);
			this.NormalizeHeights.TabIndex = 7;
			this.NormalizeHeights.Text = "Normalize heights";
			this.NormalizeHeights.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.NormalizeHeights.UseVisualStyleBackColor = true;
			// 
			// HMButtonPanel
			// 
			this.HMButtonPanel.Controls.Add(this.tableLayoutPanel1);
			this.HMButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.HMButtonPanel.Location = new System.Drawing.Point(3, 496);
			this.HMButtonPanel.Name = "HMButtonPanel";
			this.HMButtonPanel.Size = new System.Drawing.Size(370, 47);
			this.HMButtonPanel.TabIndex = 10;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel1.Controls.Add(this.HeightmapDisplayAlpha, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.HeightmapDisplayRGB, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.HMSizeLabel, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(370, 47);
			this.tableLayoutPanel1.TabIndex = 11;
			this.tableLayoutPanel1.TabStop = true;
			// 
			// HeightmapDisplayAlpha
			// 
			this.HeightmapDisplayAlpha.Appearance = System.Windows.Forms.Appearance.Button;
			this.HeightmapDisplayAlpha.AutoSize = true;
			this.HeightmapDisplayAlpha.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeightmapDisplayAlpha.Enabled = false;
			this.HeightmapDisplayAlpha.Image = ((System.Drawing.Image)(resources.GetObject("HeightmapDisplayAlpha.Image")));
			this.HeightmapDisplayAlpha.Location = new System.Drawing.Point(341, 3);
			this.HeightmapDisplayAlpha.Name = "HeightmapDisplayAlpha";
			this.HeightmapDisplayAlpha.Size = new System.Drawing.Size(26, 41);
			this.HeightmapDisplayAlpha.TabIndex = 15;
			this.HeightmapDisplayAlpha.UseVisualStyleBackColor = true;
			this.HeightmapDisplayAlpha.Click += new System.EventHandler(this.OnClickDisplayRGBAlpha);
			// 
			// HeightmapDisplayRGB
			// 
			this.HeightmapDisplayRGB.Appearance = System.Windows.Forms.Appearance.Button;
			this.HeightmapDisplayRGB.AutoSize = true;
			this.HeightmapDisplayRGB.Checked = true;
			this.HeightmapDisplayRGB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.HeightmapDisplayRGB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeightmapDisplayRGB.Enabled = false;
			this.HeightmapDisplayRGB.Image = ((System.Drawing.Image)(resources.GetObject("HeightmapDisplayRGB.Image")));
			this.HeightmapDisplayRGB.Location = new System.Drawing.Point(309, 3);
			this.HeightmapDisplayRGB.Name = "HeightmapDisplayRGB";
			this.HeightmapDisplayRGB.Size = new System.Drawing.Size(26, 41);
			this.HeightmapDisplayRGB.TabIndex = 14;
			this.HeightmapDisplayRGB.UseVisualStyleBackColor = true;
			this.HeightmapDisplayRGB.Click += new System.EventHandler(this.OnClickDisplayRGBAlpha);
			// 
			// HMSizeLabel
			// 
			this.HMSizeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.HMSizeLabel.AutoSize = true;
			this.HMSizeLabel.Location = new System.Drawing.Point(274, 17);
			this.HMSizeLabel.Margin = new System.Windows.Forms.Padding(10);
			this.HMSizeLabel.Name = "HMSizeLabel";
			this.HMSizeLabel.Size = new System.Drawing.Size(22, 13);
			this.HMSizeLabel.TabIndex = 5;
			this.HMSizeLabel.Text = "     ";
			this.HMSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// HeightmapToNM
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.MainTable);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "HeightmapToNM";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Height map to normal map conversion tool";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.MainTable.ResumeLayout(false);
			this.NMBox.ResumeLayout(false);
			this.NMContextMenu.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Scale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Radius)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AOContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AOBias)).EndInit();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.HeightmapBox.ResumeLayout(false);
			this.HeightmapContextMenu.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.HMButtonPanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

        }

        private void TestRadNMEnables()
        {
            if (RadNMChk.Checked)
            {
                RadNMMethod.Enabled = true;
                RadNMOccChk.Enabled = true;
                Radius.Enabled = RadNMOccChk.Checked;
                AOContrast.Enabled = RadNMOccChk.Checked;
                AOBias.Enabled = RadNMOccChk.Checked;
            }
            else
            {
                RadNMMethod.Enabled = false;
                Radius.Enabled = false;
                RadNMOccChk.Enabled = false;
                AOContrast.Enabled = false;
                AOBias.Enabled = false;
            }
        }

    	void OnHeightmapContextMenuAppear(object sender, System.ComponentModel.CancelEventArgs e)
		{
			HeightmapContextMenu_Paste.Enabled = System.Windows.Forms.Clipboard.ContainsImage();
			HeightmapContextMenu_Copy.Enabled = HeightmapPanel.Controls.Count>0;
		}
		void HeightmapContextMenu_Copy_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.PictureBox box = (System.Windows.Forms.PictureBox)HeightmapPanel.Controls[0];
			System.Windows.Forms.DataObject dataObject = new System.Windows.Forms.DataObject();
			dataObject.SetData(System.Windows.Forms.DataFormats.Bitmap, true, box.Image);
			System.Windows.Forms.Clipboard.SetDataObject(dataObject, true);
		}
		void NMContextMenu_Copy_Click(object sender, System.EventArgs e)
		{
            System.Diagnostics.Debug.Assert(NMPanel.Controls.Count > 0);
			System.Windows.Forms.PictureBox box = NMPanel.Controls[0] as System.Windows.Forms.PictureBox;
            System.Diagnostics.Debug.Assert(box != null);
            System.Diagnostics.Debug.Assert(box.Image != null);
			System.Windows.Forms.DataObject dataObject = new System.Windows.Forms.DataObject();
			dataObject.SetData(System.Windows.Forms.DataFormats.Bitmap, true, box.Image);
			System.Windows.Forms.Clipboard.SetDataObject(dataObject, true);
		}
		private void SetDefaults()
		{
			float AONorm = 1.0f;
			int RadRes = 64;
			float ChromaBias = 0.04f;

			HeightSource.SelectedIndex = 0;
			NormalizeHeights.Checked = false;
			Biased.Checked = false;
			Scale.Value = (decimal)AONorm;
			Method.SelectedIndex = 0;
			TileNM.Checked = false;
			SwizzleNormalmapX.SelectedIndex = 0;
			SwizzleNormalmapY.SelectedIndex = 2;
			SwizzleNormalmapZ.SelectedIndex = 4;
			RadNMChk.Checked = false;
			RadNMMethod.SelectedIndex = 2;
			RadNMOccChk.Checked = true;
			Radius.Value = (decimal)RadRes;
			AOContrast.Value = (decimal)AONorm;
			AOBias.Value = (decimal)ChromaBias;
		}
		void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			ReleaseHeightmaps();
			ReleaseNormalmaps();
			SaveOptions();
		}
		void OnClickDisplayRGBAlpha(object sender, System.EventArgs e)
		{
			if (sender == (object)this.HeightmapDisplayRGB)
			{
                this.HeightmapDisplayRGB.Checked = true;
				this.HeightmapDisplayAlpha.Checked = false;
                SetHeightmapInPictureBox(m_iHMLvl);
			}
			else if (sender == (object)this.HeightmapDisplayAlpha)
			{
                this.HeightmapDisplayAlpha.Checked = true;
				this.HeightmapDisplayRGB.Checked = false;
                SetHeightmapInPictureBox(m_iHMLvl);
			}
			else if (sender == (object)this.NormalmapDisplayRGB)
			{
                this.NormalmapDisplayRGB.Checked = true;
				this.NormalmapDisplayAlpha.Checked = false;
                SetNormalmapInPictureBox(m_iNMLvl);
			}
			else if (sender == (object)this.NormalmapDisplayAlpha)
			{
                this.NormalmapDisplayAlpha.Checked = true;
				this.NormalmapDisplayRGB.Checked = false;
                SetNormalmapInPictureBox(m_iNMLvl);
			}
		}
        void OnHeightDragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.None;
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop,false))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.All;
            }
        }
        void OnRadNMCheckedChanged(object sender, System.EventArgs e)
        {
            TestRadNMEnables();
        }
        void OnRadNMOccCheckedChanged(object sender, System.EventArgs e)
        {
            TestRadNMEnables();
        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label HMSizeLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label NMSizeLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label HeightSourceLabel;
        private System.Windows.Forms.ComboBox HeightSource;
        private System.Windows.Forms.CheckBox NormalizeHeights;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label SmoothLabel;
        private new System.Windows.Forms.NumericUpDown Scale;
        private System.Windows.Forms.Label MethodLabel;
        private System.Windows.Forms.ComboBox Method;
        private System.Windows.Forms.CheckBox TileNM;
        private System.Windows.Forms.Label SwizzleCoordsLabel;
        private System.Windows.Forms.ComboBox SwizzleNormalmapZ;
        private System.Windows.Forms.ComboBox SwizzleNormalmapX;
        private System.Windows.Forms.ComboBox SwizzleNormalmapY;
        private System.Windows.Forms.CheckBox NormalmapDisplayAlpha;
        private System.Windows.Forms.CheckBox NormalmapDisplayRGB;
        private System.Windows.Forms.CheckBox HeightmapDisplayAlpha;
        private System.Windows.Forms.CheckBox HeightmapDisplayRGB;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem HeightmapContextMenu_Copy;
        private System.Windows.Forms.ToolStripMenuItem HeightmapContextMenu_Paste;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem NMContextMenu_Copy;
        private System.Windows.Forms.CheckBox Biased;
        private System.Windows.Forms.CheckBox RadNMChk;
        private System.Windows.Forms.ComboBox RadNMMethod;
        private System.Windows.Forms.NumericUpDown Radius;
        private System.Windows.Forms.Label RadiusLabel;
        private System.Windows.Forms.CheckBox RadNMOccChk;
        private System.Windows.Forms.Label AOContrastLabel;
        private System.Windows.Forms.NumericUpDown AOContrast;
        private System.Windows.Forms.Label AOBiasLabel;
        private System.Windows.Forms.NumericUpDown AOBias;
        private System.Windows.Forms.Button MipPlusButtonHM;
        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.GroupBox HeightmapBox;
        private System.Windows.Forms.GroupBox NMBox;
        private System.Windows.Forms.Panel HeightmapPanel;
        private System.Windows.Forms.Panel HMButtonPanel;
        private System.Windows.Forms.Panel NMPanel;
        private System.Windows.Forms.ContextMenuStrip HeightmapContextMenu;
        private System.Windows.Forms.ContextMenuStrip NMContextMenu;
        private System.Windows.Forms.ToolStripMenuItem NMContextMenu_Generate;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem NMContextMenu_Save;
        private System.Windows.Forms.ToolStripMenuItem browseHeightmapToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
