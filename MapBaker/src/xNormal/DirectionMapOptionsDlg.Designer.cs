namespace xNormal
{
    sealed partial class DirectionMapOptionsDlg
    {
        private System.ComponentModel.Container components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectionMapOptionsDlg));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.NMSwizzleCoordinatesLabel = new System.Windows.Forms.Label();
            this.SwizzleNormalmapZ = new System.Windows.Forms.ComboBox();
            this.SwizzleNormalmapY = new System.Windows.Forms.ComboBox();
            this.SwizzleNormalmapX = new System.Windows.Forms.ComboBox();
            this.TangentSpace = new System.Windows.Forms.CheckBox();
            this.VDMBackgroundColor = new System.Windows.Forms.Panel();
            this.BackgroundColorLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.MinMaxPanel = new System.Windows.Forms.Panel();
            this.NormalizeMax = new System.Windows.Forms.NumericUpDown();
            this.NormalizeMin = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Normalization = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SetDefaultsButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.MinMaxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NormalizeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalizeMin)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Lavender;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Controls.Add(this.NMSwizzleCoordinatesLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.SwizzleNormalmapZ, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.SwizzleNormalmapY, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.SwizzleNormalmapX, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.TangentSpace, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.VDMBackgroundColor, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.BackgroundColorLabel, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(95, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(360, 90);
            this.tableLayoutPanel1.TabIndex = 2;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // NMSwizzleCoordinatesLabel
            // 
            this.NMSwizzleCoordinatesLabel.AutoSize = true;
            this.NMSwizzleCoordinatesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NMSwizzleCoordinatesLabel.Location = new System.Drawing.Point(5, 5);
            this.NMSwizzleCoordinatesLabel.Margin = new System.Windows.Forms.Padding(5);
            this.NMSwizzleCoordinatesLabel.Name = "NMSwizzleCoordinatesLabel";
            this.NMSwizzleCoordinatesLabel.Size = new System.Drawing.Size(200, 25);
            this.NMSwizzleCoordinatesLabel.TabIndex = 14;
            this.NMSwizzleCoordinatesLabel.Text = "Swizzle Coordinates";
            this.NMSwizzleCoordinatesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SwizzleNormalmapZ
            // 
            this.SwizzleNormalmapZ.BackColor = System.Drawing.Color.DodgerBlue;
            this.SwizzleNormalmapZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SwizzleNormalmapZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwizzleNormalmapZ.FormattingEnabled = true;
            this.SwizzleNormalmapZ.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
            this.SwizzleNormalmapZ.Location = new System.Drawing.Point(313, 3);
            this.SwizzleNormalmapZ.Name = "SwizzleNormalmapZ";
            this.SwizzleNormalmapZ.Size = new System.Drawing.Size(44, 21);
            this.SwizzleNormalmapZ.TabIndex = 4;
            // 
            // SwizzleNormalmapY
            // 
            this.SwizzleNormalmapY.BackColor = System.Drawing.Color.Lime;
            this.SwizzleNormalmapY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SwizzleNormalmapY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwizzleNormalmapY.FormattingEnabled = true;
            this.SwizzleNormalmapY.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
            this.SwizzleNormalmapY.Location = new System.Drawing.Point(263, 3);
            this.SwizzleNormalmapY.Name = "SwizzleNormalmapY";
            this.SwizzleNormalmapY.Size = new System.Drawing.Size(44, 21);
            this.SwizzleNormalmapY.TabIndex = 3;
            // 
            // SwizzleNormalmapX
            // 
            this.SwizzleNormalmapX.BackColor = System.Drawing.Color.Red;
            this.SwizzleNormalmapX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SwizzleNormalmapX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwizzleNormalmapX.FormattingEnabled = true;
            this.SwizzleNormalmapX.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
            this.SwizzleNormalmapX.Location = new System.Drawing.Point(213, 3);
            this.SwizzleNormalmapX.Name = "SwizzleNormalmapX";
            this.SwizzleNormalmapX.Size = new System.Drawing.Size(44, 21);
            this.SwizzleNormalmapX.TabIndex = 2;
            // 
            // TangentSpace
            // 
            this.TangentSpace.AutoSize = true;
            this.TangentSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TangentSpace.Location = new System.Drawing.Point(3, 38);
            this.TangentSpace.Name = "TangentSpace";
            this.TangentSpace.Size = new System.Drawing.Size(204, 19);
            this.TangentSpace.TabIndex = 15;
            this.TangentSpace.Text = "Tangent Space";
            this.TangentSpace.UseVisualStyleBackColor = true;
            // 
            // VDMBackgroundColor
            // 
            this.VDMBackgroundColor.BackColor = System.Drawing.Color.Black;
            this.VDMBackgroundColor.Location = new System.Drawing.Point(213, 63);
            this.VDMBackgroundColor.Name = "VDMBackgroundColor";
            this.VDMBackgroundColor.Size = new System.Drawing.Size(44, 24);
            this.VDMBackgroundColor.TabIndex = 16;
            this.VDMBackgroundColor.Click += new System.EventHandler(this.OnBackgroundColorClick);
            // 
            // BackgroundColorLabel
            // 
            this.BackgroundColorLabel.AutoSize = true;
            this.BackgroundColorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackgroundColorLabel.Location = new System.Drawing.Point(3, 60);
            this.BackgroundColorLabel.Name = "BackgroundColorLabel";
            this.BackgroundColorLabel.Size = new System.Drawing.Size(204, 30);
            this.BackgroundColorLabel.TabIndex = 17;
            this.BackgroundColorLabel.Text = "Background color";
            this.BackgroundColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(79, 80);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // MinMaxPanel
            // 
            this.MinMaxPanel.BackColor = System.Drawing.Color.Lavender;
            this.MinMaxPanel.Controls.Add(this.NormalizeMax);
            this.MinMaxPanel.Controls.Add(this.NormalizeMin);
            this.MinMaxPanel.Controls.Add(this.label3);
            this.MinMaxPanel.Controls.Add(this.label2);
            this.MinMaxPanel.Location = new System.Drawing.Point(103, 144);
            this.MinMaxPanel.Name = "MinMaxPanel";
            this.MinMaxPanel.Size = new System.Drawing.Size(349, 44);
            this.MinMaxPanel.TabIndex = 9;
            this.MinMaxPanel.Visible = false;
            // 
            // NormalizeMax
            // 
            this.NormalizeMax.DecimalPlaces = 5;
            this.NormalizeMax.Location = new System.Drawing.Point(205, 12);
            this.NormalizeMax.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.NormalizeMax.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.NormalizeMax.Name = "NormalizeMax";
            this.NormalizeMax.Size = new System.Drawing.Size(120, 20);
            this.NormalizeMax.TabIndex = 10;
            this.NormalizeMax.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // NormalizeMin
            // 
            this.NormalizeMin.DecimalPlaces = 5;
            this.NormalizeMin.Location = new System.Drawing.Point(43, 12);
            this.NormalizeMin.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.NormalizeMin.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.NormalizeMin.Name = "NormalizeMin";
            this.NormalizeMin.Size = new System.Drawing.Size(120, 20);
            this.NormalizeMin.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(172, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Max";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Min";
            // 
            // Normalization
            // 
            this.Normalization.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Normalization.FormattingEnabled = true;
            this.Normalization.Items.AddRange(new object[] {
            "Interactive",
            "Manual",
            "Raw FP values"});
            this.Normalization.Location = new System.Drawing.Point(308, 117);
            this.Normalization.Name = "Normalization";
            this.Normalization.Size = new System.Drawing.Size(144, 21);
            this.Normalization.TabIndex = 8;
            this.Normalization.SelectedIndexChanged += new System.EventHandler(this.OnNormalizationChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(100, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Normalization";
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(263, 211);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(109, 39);
            this.CloseButton.TabIndex = 10;
            this.CloseButton.Text = "&Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // SetDefaultsButton
            // 
            this.SetDefaultsButton.Location = new System.Drawing.Point(94, 211);
            this.SetDefaultsButton.Name = "SetDefaultsButton";
            this.SetDefaultsButton.Size = new System.Drawing.Size(109, 39);
            this.SetDefaultsButton.TabIndex = 10;
            this.SetDefaultsButton.Text = "Set defaults";
            this.SetDefaultsButton.UseVisualStyleBackColor = true;
            this.SetDefaultsButton.Click += new System.EventHandler(this.SetDefaultsButton_Click);
            // 
            // DirectionMapOptionsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(467, 262);
            this.Controls.Add(this.SetDefaultsButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.MinMaxPanel);
            this.Controls.Add(this.Normalization);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DirectionMapOptionsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vector displacement map options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.MinMaxPanel.ResumeLayout(false);
            this.MinMaxPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NormalizeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalizeMin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label NMSwizzleCoordinatesLabel;
        internal System.Windows.Forms.ComboBox SwizzleNormalmapZ;
        internal System.Windows.Forms.ComboBox SwizzleNormalmapY;
        internal System.Windows.Forms.ComboBox SwizzleNormalmapX;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.CheckBox TangentSpace;
        internal System.Windows.Forms.Panel VDMBackgroundColor;
        private System.Windows.Forms.Label BackgroundColorLabel;
        private System.Windows.Forms.Panel MinMaxPanel;
        internal System.Windows.Forms.NumericUpDown NormalizeMax;
        internal System.Windows.Forms.NumericUpDown NormalizeMin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ComboBox Normalization;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button SetDefaultsButton;
    }
}
