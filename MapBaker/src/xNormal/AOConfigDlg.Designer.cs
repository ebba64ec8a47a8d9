namespace xNormal
{
    partial class AOConfigDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AOConfigDlg));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.UnoccCol = new System.Windows.Forms.Button();
            this.OccCol = new System.Windows.Forms.Button();
            this.Bias = new System.Windows.Forms.NumericUpDown();
            this.BiasLabel = new System.Windows.Forms.Label();
            this.AOMaxValueLabel = new System.Windows.Forms.Label();
            this.DistributionLabel = new System.Windows.Forms.Label();
            this.RaysPerSampleLabel = new System.Windows.Forms.Label();
            this.NRays = new System.Windows.Forms.NumericUpDown();
            this.Distribution = new System.Windows.Forms.ComboBox();
            this.AOMinValueLabel = new System.Windows.Forms.Label();
            this.ConeAngleLabel = new System.Windows.Forms.Label();
            this.ConeAngle = new System.Windows.Forms.NumericUpDown();
            this.LimitRayDistance = new System.Windows.Forms.CheckBox();
            this.AttenuationLabel = new System.Windows.Forms.Label();
            this.AttenA = new System.Windows.Forms.NumericUpDown();
            this.AttenB = new System.Windows.Forms.NumericUpDown();
            this.AttenC = new System.Windows.Forms.NumericUpDown();
            this.AllowPureOccluded = new System.Windows.Forms.CheckBox();
            this.Jitter = new System.Windows.Forms.CheckBox();
            this.IgnoreBackHits = new System.Windows.Forms.CheckBox();
            this.BackgroundColorLabel = new System.Windows.Forms.Label();
            this.AOBackgroundCol = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SetDefaultsButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NRays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttenA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttenB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttenC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Lavender;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.UnoccCol, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.OccCol, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.Bias, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.BiasLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.AOMaxValueLabel, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.DistributionLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.RaysPerSampleLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.NRays, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Distribution, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.AOMinValueLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ConeAngleLabel, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.ConeAngle, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LimitRayDistance, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.AttenuationLabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.AttenA, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.AttenB, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.AttenC, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.AllowPureOccluded, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.Jitter, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.IgnoreBackHits, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.BackgroundColorLabel, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.AOBackgroundCol, 1, 8);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(182, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(440, 245);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // UnoccCol
            // 
            this.UnoccCol.BackColor = System.Drawing.Color.White;
            this.UnoccCol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnoccCol.FlatAppearance.BorderSize = 0;
            this.UnoccCol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UnoccCol.Location = new System.Drawing.Point(343, 53);
            this.UnoccCol.Name = "UnoccCol";
            this.UnoccCol.Size = new System.Drawing.Size(94, 29);
            this.UnoccCol.TabIndex = 6;
            this.UnoccCol.UseVisualStyleBackColor = false;
            this.UnoccCol.Click += new System.EventHandler(this.OnMinMaxClick);
            // 
            // OccCol
            // 
            this.OccCol.BackColor = System.Drawing.Color.Black;
            this.OccCol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OccCol.FlatAppearance.BorderSize = 0;
            this.OccCol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OccCol.Location = new System.Drawing.Point(123, 53);
            this.OccCol.Name = "OccCol";
            this.OccCol.Size = new System.Drawing.Size(94, 29);
            this.OccCol.TabIndex = 5;
            this.OccCol.UseVisualStyleBackColor = false;
            this.OccCol.Click += new System.EventHandler(this.OnMinMaxClick);
            // 
            // Bias
            // 
            this.Bias.AutoSize = true;
            this.Bias.BackColor = System.Drawing.Color.DimGray;
            this.Bias.DecimalPlaces = 6;
            this.Bias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bias.ForeColor = System.Drawing.Color.White;
            this.Bias.Increment = new decimal(new int[] {
            5,
            0,
            0,
            327680});
            this.Bias.Location = new System.Drawing.Point(123, 88);
            this.Bias.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.Bias.Name = "Bias";
            this.Bias.Size = new System.Drawing.Size(94, 20);
            this.Bias.TabIndex = 7;
            this.Bias.Value = new decimal(new int[] {
            5,
            0,
            0,
            327680});
            // 
            // BiasLabel
            // 
            this.BiasLabel.AutoSize = true;
            this.BiasLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BiasLabel.Location = new System.Drawing.Point(3, 85);
            this.BiasLabel.Name = "BiasLabel";
            this.BiasLabel.Size = new System.Drawing.Size(114, 25);
            this.BiasLabel.TabIndex = 90;
            this.BiasLabel.Text = "Bias";
            this.BiasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AOMaxValueLabel
            // 
            this.AOMaxValueLabel.AutoSize = true;
            this.AOMaxValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AOMaxValueLabel.Location = new System.Drawing.Point(223, 50);
            this.AOMaxValueLabel.Name = "AOMaxValueLabel";
            this.AOMaxValueLabel.Size = new System.Drawing.Size(114, 35);
            this.AOMaxValueLabel.TabIndex = 89;
            this.AOMaxValueLabel.Text = "Unoccluded color";
            this.AOMaxValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DistributionLabel
            // 
            this.DistributionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DistributionLabel.Location = new System.Drawing.Point(3, 25);
            this.DistributionLabel.Name = "DistributionLabel";
            this.DistributionLabel.Size = new System.Drawing.Size(114, 25);
            this.DistributionLabel.TabIndex = 84;
            this.DistributionLabel.Text = "Distribution";
            this.DistributionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RaysPerSampleLabel
            // 
            this.RaysPerSampleLabel.Location = new System.Drawing.Point(3, 0);
            this.RaysPerSampleLabel.Name = "RaysPerSampleLabel";
            this.RaysPerSampleLabel.Size = new System.Drawing.Size(114, 25);
            this.RaysPerSampleLabel.TabIndex = 65;
            this.RaysPerSampleLabel.Text = "Rays";
            this.RaysPerSampleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NRays
            // 
            this.NRays.BackColor = System.Drawing.Color.DimGray;
            this.NRays.ForeColor = System.Drawing.Color.White;
            this.NRays.Location = new System.Drawing.Point(123, 3);
            this.NRays.Maximum = new decimal(new int[] {
            8192,
            0,
            0,
            0});
            this.NRays.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.NRays.Name = "NRays";
            this.NRays.Size = new System.Drawing.Size(94, 20);
            this.NRays.TabIndex = 2;
            this.NRays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NRays.ThousandsSeparator = true;
            this.NRays.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // Distribution
            // 
            this.Distribution.BackColor = System.Drawing.Color.DimGray;
            this.tableLayoutPanel1.SetColumnSpan(this.Distribution, 3);
            this.Distribution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Distribution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Distribution.ForeColor = System.Drawing.Color.White;
            this.Distribution.FormattingEnabled = true;
            this.Distribution.Items.AddRange(new object[] {
            "Uniform",
            "Cosine",
            "CosineSq"});
            this.Distribution.Location = new System.Drawing.Point(123, 28);
            this.Distribution.Name = "Distribution";
            this.Distribution.Size = new System.Drawing.Size(314, 21);
            this.Distribution.TabIndex = 4;
            // 
            // AOMinValueLabel
            // 
            this.AOMinValueLabel.AutoSize = true;
            this.AOMinValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AOMinValueLabel.Location = new System.Drawing.Point(3, 50);
            this.AOMinValueLabel.Name = "AOMinValueLabel";
            this.AOMinValueLabel.Size = new System.Drawing.Size(114, 35);
            this.AOMinValueLabel.TabIndex = 86;
            this.AOMinValueLabel.Text = "Occluded Color";
            this.AOMinValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ConeAngleLabel
            // 
            this.ConeAngleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConeAngleLabel.Location = new System.Drawing.Point(223, 85);
            this.ConeAngleLabel.Name = "ConeAngleLabel";
            this.ConeAngleLabel.Size = new System.Drawing.Size(114, 25);
            this.ConeAngleLabel.TabIndex = 68;
            this.ConeAngleLabel.Text = "Angle";
            this.ConeAngleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ConeAngle
            // 
            this.ConeAngle.BackColor = System.Drawing.Color.DimGray;
            this.ConeAngle.DecimalPlaces = 2;
            this.ConeAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConeAngle.ForeColor = System.Drawing.Color.White;
            this.ConeAngle.Location = new System.Drawing.Point(343, 88);
            this.ConeAngle.Maximum = new decimal(new int[] {
            1795,
            0,
            0,
            65536});
            this.ConeAngle.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.ConeAngle.Name = "ConeAngle";
            this.ConeAngle.Size = new System.Drawing.Size(94, 20);
            this.ConeAngle.TabIndex = 8;
            this.ConeAngle.Value = new decimal(new int[] {
            178,
            0,
            0,
            0});
            // 
            // LimitRayDistance
            // 
            this.LimitRayDistance.AutoSize = true;
            this.LimitRayDistance.BackColor = System.Drawing.Color.Transparent;
            this.LimitRayDistance.Checked = true;
            this.LimitRayDistance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan(this.LimitRayDistance, 2);
            this.LimitRayDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LimitRayDistance.Location = new System.Drawing.Point(123, 113);
            this.LimitRayDistance.Name = "LimitRayDistance";
            this.LimitRayDistance.Size = new System.Drawing.Size(214, 19);
            this.LimitRayDistance.TabIndex = 9;
            this.LimitRayDistance.Text = "Limit ray distance";
            this.LimitRayDistance.UseVisualStyleBackColor = true;
            // 
            // AttenuationLabel
            // 
            this.AttenuationLabel.AutoSize = true;
            this.AttenuationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttenuationLabel.Location = new System.Drawing.Point(3, 135);
            this.AttenuationLabel.Name = "AttenuationLabel";
            this.AttenuationLabel.Size = new System.Drawing.Size(114, 25);
            this.AttenuationLabel.TabIndex = 94;
            this.AttenuationLabel.Text = "Attenuation";
            this.AttenuationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AttenA
            // 
            this.AttenA.BackColor = System.Drawing.Color.DimGray;
            this.AttenA.DecimalPlaces = 5;
            this.AttenA.ForeColor = System.Drawing.Color.White;
            this.AttenA.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.AttenA.Location = new System.Drawing.Point(123, 138);
            this.AttenA.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.AttenA.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AttenA.Name = "AttenA";
            this.AttenA.Size = new System.Drawing.Size(94, 20);
            this.AttenA.TabIndex = 10;
            this.AttenA.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // AttenB
            // 
            this.AttenB.BackColor = System.Drawing.Color.DimGray;
            this.AttenB.DecimalPlaces = 5;
            this.AttenB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttenB.ForeColor = System.Drawing.Color.White;
            this.AttenB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.AttenB.Location = new System.Drawing.Point(223, 138);
            this.AttenB.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.AttenB.Name = "AttenB";
            this.AttenB.Size = new System.Drawing.Size(114, 20);
            this.AttenB.TabIndex = 11;
            this.AttenB.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // AttenC
            // 
            this.AttenC.BackColor = System.Drawing.Color.DimGray;
            this.AttenC.DecimalPlaces = 5;
            this.AttenC.ForeColor = System.Drawing.Color.White;
            this.AttenC.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.AttenC.Location = new System.Drawing.Point(343, 138);
            this.AttenC.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.AttenC.Name = "AttenC";
            this.AttenC.Size = new System.Drawing.Size(94, 20);
            this.AttenC.TabIndex = 12;
            // 
            // AllowPureOccluded
            // 
            this.AllowPureOccluded.AutoSize = true;
            this.AllowPureOccluded.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.AllowPureOccluded, 2);
            this.AllowPureOccluded.Location = new System.Drawing.Point(123, 188);
            this.AllowPureOccluded.Name = "AllowPureOccluded";
            this.AllowPureOccluded.Size = new System.Drawing.Size(128, 17);
            this.AllowPureOccluded.TabIndex = 13;
            this.AllowPureOccluded.Text = "Allow 100% occlusion";
            this.AllowPureOccluded.UseVisualStyleBackColor = true;
            // 
            // Jitter
            // 
            this.Jitter.AutoSize = true;
            this.Jitter.Location = new System.Drawing.Point(123, 163);
            this.Jitter.Name = "Jitter";
            this.Jitter.Size = new System.Drawing.Size(48, 17);
            this.Jitter.TabIndex = 14;
            this.Jitter.Text = "Jitter";
            this.Jitter.UseVisualStyleBackColor = true;
            // 
            // IgnoreBackHits
            // 
            this.IgnoreBackHits.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.IgnoreBackHits, 2);
            this.IgnoreBackHits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IgnoreBackHits.Location = new System.Drawing.Point(223, 163);
            this.IgnoreBackHits.Name = "IgnoreBackHits";
            this.IgnoreBackHits.Size = new System.Drawing.Size(214, 19);
            this.IgnoreBackHits.TabIndex = 14;
            this.IgnoreBackHits.Text = "Ignore backface hits";
            this.IgnoreBackHits.UseVisualStyleBackColor = true;
            // 
            // BackgroundColorLabel
            // 
            this.BackgroundColorLabel.AutoSize = true;
            this.BackgroundColorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackgroundColorLabel.Location = new System.Drawing.Point(3, 210);
            this.BackgroundColorLabel.Name = "BackgroundColorLabel";
            this.BackgroundColorLabel.Size = new System.Drawing.Size(114, 35);
            this.BackgroundColorLabel.TabIndex = 86;
            this.BackgroundColorLabel.Text = "Background Color";
            this.BackgroundColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AOBackgroundCol
            // 
            this.AOBackgroundCol.BackColor = System.Drawing.Color.White;
            this.AOBackgroundCol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AOBackgroundCol.FlatAppearance.BorderSize = 0;
            this.AOBackgroundCol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AOBackgroundCol.Location = new System.Drawing.Point(123, 213);
            this.AOBackgroundCol.Name = "AOBackgroundCol";
            this.AOBackgroundCol.Size = new System.Drawing.Size(94, 29);
            this.AOBackgroundCol.TabIndex = 5;
            this.AOBackgroundCol.UseVisualStyleBackColor = false;
            this.AOBackgroundCol.Click += new System.EventHandler(this.OnMinMaxClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(2, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(174, 160);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 82;
            this.pictureBox1.TabStop = false;
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(368, 279);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(102, 39);
            this.CloseButton.TabIndex = 83;
            this.CloseButton.Text = "&Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // SetDefaultsButton
            // 
            this.SetDefaultsButton.Location = new System.Drawing.Point(164, 279);
            this.SetDefaultsButton.Name = "SetDefaultsButton";
            this.SetDefaultsButton.Size = new System.Drawing.Size(102, 39);
            this.SetDefaultsButton.TabIndex = 84;
            this.SetDefaultsButton.Text = "Set defaults";
            this.SetDefaultsButton.UseVisualStyleBackColor = true;
            this.SetDefaultsButton.Click += new System.EventHandler(this.SetDefaultsButton_Click);
            // 
            // AOConfigDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(634, 330);
            this.Controls.Add(this.SetDefaultsButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AOConfigDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ambient occlusion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(OnClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NRays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttenA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttenB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttenC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        internal System.Windows.Forms.Label RaysPerSampleLabel;
        internal System.Windows.Forms.NumericUpDown NRays;
        private System.Windows.Forms.Label ConeAngleLabel;
        private System.Windows.Forms.Label DistributionLabel;
        internal System.Windows.Forms.NumericUpDown ConeAngle;
        internal System.Windows.Forms.ComboBox Distribution;
        private System.Windows.Forms.Label AOMinValueLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label AOMaxValueLabel;
        internal System.Windows.Forms.NumericUpDown Bias;
        private System.Windows.Forms.Label BiasLabel;
        internal System.Windows.Forms.CheckBox LimitRayDistance;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label AttenuationLabel;
        internal System.Windows.Forms.NumericUpDown AttenA;
        internal System.Windows.Forms.NumericUpDown AttenB;
        internal System.Windows.Forms.NumericUpDown AttenC;
        internal System.Windows.Forms.CheckBox Jitter;
        internal System.Windows.Forms.Button OccCol;
        internal System.Windows.Forms.Button UnoccCol;
        internal System.Windows.Forms.CheckBox AllowPureOccluded;
        internal System.Windows.Forms.CheckBox IgnoreBackHits;
        private System.Windows.Forms.Label BackgroundColorLabel;
        internal System.Windows.Forms.Button AOBackgroundCol;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button SetDefaultsButton;
    }
}
