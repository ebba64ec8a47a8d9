namespace xNormal {

	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class CurvatureConfigDlg
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurvatureConfigDlg));
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.DistributionLabel = new System.Windows.Forms.Label();
			this.NRays = new System.Windows.Forms.NumericUpDown();
			this.Distribution = new System.Windows.Forms.ComboBox();
			this.RaysPerSampleLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Algorithm = new System.Windows.Forms.ComboBox();
			this.CurvBackgroundColor = new System.Windows.Forms.Panel();
			this.BackgroundColorLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SearchDistance = new System.Windows.Forms.NumericUpDown();
			this.ConeAngleLabel = new System.Windows.Forms.Label();
			this.ConeAngle = new System.Windows.Forms.NumericUpDown();
			this.Jitter = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ToneMapping = new System.Windows.Forms.ComboBox();
			this.Smoothing = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Bias = new System.Windows.Forms.NumericUpDown();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.CloseButton = new System.Windows.Forms.Button();
			this.SetDefaultButton = new System.Windows.Forms.Button();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NRays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SearchDistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Bias)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.BackColor = System.Drawing.Color.Lavender;
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel2.Controls.Add(this.DistributionLabel, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.NRays, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.Distribution, 1, 4);
			this.tableLayoutPanel2.Controls.Add(this.RaysPerSampleLabel, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.label1, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.Algorithm, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.CurvBackgroundColor, 1, 8);
			this.tableLayoutPanel2.Controls.Add(this.BackgroundColorLabel, 0, 8);
			this.tableLayoutPanel2.Controls.Add(this.label2, 0, 5);
			this.tableLayoutPanel2.Controls.Add(this.SearchDistance, 1, 5);
			this.tableLayoutPanel2.Controls.Add(this.ConeAngleLabel, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.ConeAngle, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.Jitter, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.label3, 0, 6);
			this.tableLayoutPanel2.Controls.Add(this.ToneMapping, 1, 6);
			this.tableLayoutPanel2.Controls.Add(this.Smoothing, 3, 6);
			this.tableLayoutPanel2.Controls.Add(this.label4, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.Bias, 3, 1);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(138, 12);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 9;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(440, 237);
			this.tableLayoutPanel2.TabIndex = 4;
			this.tableLayoutPanel2.TabStop = true;
			// 
			// DistributionLabel
			// 
			this.DistributionLabel.AutoSize = true;
			this.DistributionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DistributionLabel.Location = new System.Drawing.Point(3, 100);
			this.DistributionLabel.Name = "DistributionLabel";
			this.DistributionLabel.Size = new System.Drawing.Size(114, 25);
			this.DistributionLabel.TabIndex = 91;
			this.DistributionLabel.Text = "Distribution";
			this.DistributionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tableLayoutPanel2.SetColumnSpan(this.Distribution, 2);
			this.Distribution.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Distribution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Distribution.ForeColor = System.Drawing.Color.White;
			this.Distribution.FormattingEnabled = true;
			this.Distribution.Items.AddRange(new object[] {
            "Uniform",
            "Cosine",
            "CosineSq"});
			this.Distribution.Location = new System.Drawing.Point(123, 103);
			this.Distribution.Name = "Distribution";
			this.Distribution.Size = new System.Drawing.Size(214, 21);
			this.Distribution.TabIndex = 92;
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
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(3, 75);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 25);
			this.label1.TabIndex = 91;
			this.label1.Text = "Algorithm";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Algorithm
			// 
			this.Algorithm.BackColor = System.Drawing.Color.DimGray;
			this.tableLayoutPanel2.SetColumnSpan(this.Algorithm, 2);
			this.Algorithm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Algorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Algorithm.ForeColor = System.Drawing.Color.White;
			this.Algorithm.FormattingEnabled = true;
			this.Algorithm.Items.AddRange(new object[] {
            "Average",
            "Gaussian"});
			this.Algorithm.Location = new System.Drawing.Point(123, 78);
			this.Algorithm.Name = "Algorithm";
			this.Algorithm.Size = new System.Drawing.Size(214, 21);
			this.Algorithm.TabIndex = 92;
			// 
			// CurvBackgroundColor
			// 
			this.CurvBackgroundColor.BackColor = System.Drawing.Color.Black;
			this.CurvBackgroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CurvBackgroundColor.Location = new System.Drawing.Point(123, 203);
			this.CurvBackgroundColor.Name = "CurvBackgroundColor";
			this.CurvBackgroundColor.Size = new System.Drawing.Size(94, 31);
			this.CurvBackgroundColor.TabIndex = 93;
			this.CurvBackgroundColor.Click += new System.EventHandler(this.OnBackgroundColClock);
			// 
			// BackgroundColorLabel
			// 
			this.BackgroundColorLabel.AutoSize = true;
			this.BackgroundColorLabel.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundColorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BackgroundColorLabel.Location = new System.Drawing.Point(5, 205);
			this.BackgroundColorLabel.Margin = new System.Windows.Forms.Padding(5);
			this.BackgroundColorLabel.Name = "BackgroundColorLabel";
			this.BackgroundColorLabel.Size = new System.Drawing.Size(110, 27);
			this.BackgroundColorLabel.TabIndex = 87;
			this.BackgroundColorLabel.Text = "Background Color";
			this.BackgroundColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Location = new System.Drawing.Point(3, 125);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(114, 25);
			this.label2.TabIndex = 90;
			this.label2.Text = "Search distance";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SearchDistance
			// 
			this.SearchDistance.AutoSize = true;
			this.SearchDistance.BackColor = System.Drawing.Color.DimGray;
			this.tableLayoutPanel2.SetColumnSpan(this.SearchDistance, 2);
			this.SearchDistance.DecimalPlaces = 8;
			this.SearchDistance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SearchDistance.ForeColor = System.Drawing.Color.White;
			this.SearchDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.SearchDistance.Location = new System.Drawing.Point(123, 128);
			this.SearchDistance.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.SearchDistance.Name = "SearchDistance";
			this.SearchDistance.Size = new System.Drawing.Size(214, 20);
			this.SearchDistance.TabIndex = 7;
			this.SearchDistance.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			// 
			// ConeAngleLabel
			// 
			this.ConeAngleLabel.Location = new System.Drawing.Point(3, 25);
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
			this.ConeAngle.ForeColor = System.Drawing.Color.White;
			this.ConeAngle.Location = new System.Drawing.Point(123, 28);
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
			// Jitter
			// 
			this.Jitter.AutoSize = true;
			this.Jitter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Jitter.Location = new System.Drawing.Point(223, 3);
			this.Jitter.Name = "Jitter";
			this.Jitter.Size = new System.Drawing.Size(114, 19);
			this.Jitter.TabIndex = 14;
			this.Jitter.Text = "Jitter";
			this.Jitter.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label3.Location = new System.Drawing.Point(3, 150);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(114, 25);
			this.label3.TabIndex = 91;
			this.label3.Text = "Tone mapping";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ToneMapping
			// 
			this.ToneMapping.BackColor = System.Drawing.Color.DimGray;
			this.tableLayoutPanel2.SetColumnSpan(this.ToneMapping, 2);
			this.ToneMapping.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ToneMapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ToneMapping.ForeColor = System.Drawing.Color.White;
			this.ToneMapping.FormattingEnabled = true;
			this.ToneMapping.Items.AddRange(new object[] {
            "Monocrome",
            "Two colors",
            "Three colors"});
			this.ToneMapping.Location = new System.Drawing.Point(123, 153);
			this.ToneMapping.Name = "ToneMapping";
			this.ToneMapping.Size = new System.Drawing.Size(214, 21);
			this.ToneMapping.TabIndex = 92;
			// 
			// Smoothing
			// 
			this.Smoothing.AutoSize = true;
			this.Smoothing.Checked = true;
			this.Smoothing.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Smoothing.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Smoothing.Location = new System.Drawing.Point(343, 153);
			this.Smoothing.Name = "Smoothing";
			this.Smoothing.Size = new System.Drawing.Size(94, 19);
			this.Smoothing.TabIndex = 14;
			this.Smoothing.Text = "Smoothing";
			this.Smoothing.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Location = new System.Drawing.Point(223, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(114, 25);
			this.label4.TabIndex = 94;
			this.label4.Text = "Bias";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Bias
			// 
			this.Bias.BackColor = System.Drawing.Color.DimGray;
			this.Bias.DecimalPlaces = 10;
			this.Bias.ForeColor = System.Drawing.Color.White;
			this.Bias.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
			this.Bias.Location = new System.Drawing.Point(343, 28);
			this.Bias.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.Bias.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            720896});
			this.Bias.Name = "Bias";
			this.Bias.Size = new System.Drawing.Size(94, 20);
			this.Bias.TabIndex = 8;
			this.Bias.Value = new decimal(new int[] {
            1,
            0,
            0,
            262144});
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(120, 111);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// CloseButton
			// 
			this.CloseButton.Location = new System.Drawing.Point(345, 278);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(102, 29);
			this.CloseButton.TabIndex = 5;
			this.CloseButton.Text = "&Close";
			this.CloseButton.UseVisualStyleBackColor = true;
			this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// SetDefaultButton
			// 
			this.SetDefaultButton.Location = new System.Drawing.Point(140, 278);
			this.SetDefaultButton.Name = "SetDefaultButton";
			this.SetDefaultButton.Size = new System.Drawing.Size(102, 29);
			this.SetDefaultButton.TabIndex = 5;
			this.SetDefaultButton.Text = "Set defaults";
			this.SetDefaultButton.UseVisualStyleBackColor = true;
			this.SetDefaultButton.Click += new System.EventHandler(this.SetDefaultButton_Click);
			// 
			// CurvatureConfigDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(586, 332);
			this.Controls.Add(this.SetDefaultButton);
			this.Controls.Add(this.CloseButton);
			this.Controls.Add(this.tableLayoutPanel2);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "CurvatureConfigDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Curvature Options";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NRays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SearchDistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Bias)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private TableLayoutPanel tableLayoutPanel2;
		private Label DistributionLabel;
		internal NumericUpDown NRays;
		private Label ConeAngleLabel;
		internal NumericUpDown ConeAngle;
		internal CheckBox Jitter;
		internal ComboBox Distribution;
		private Label BackgroundColorLabel;
		internal Panel CurvBackgroundColor;
		internal Label RaysPerSampleLabel;
		private PictureBox pictureBox1;
		private Label label1;
		internal ComboBox Algorithm;
		private Label label2;
		internal NumericUpDown SearchDistance;
		private Label label3;
		internal ComboBox ToneMapping;
		internal CheckBox Smoothing;
		private Label label4;
		internal NumericUpDown Bias;
		private Button CloseButton;
		private Button SetDefaultButton;

	}
}
