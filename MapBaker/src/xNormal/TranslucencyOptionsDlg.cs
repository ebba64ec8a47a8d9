/*
 * Holds translucency settings in a WinForms dialog: rays per sample, ray distribution, bias, cone
 * angle, search distance, jitter and a background color, all stored only in the controls
 * themselves. Construction builds the controls and then applies SetDefaults, which replaces
 * several designer values, and the Set defaults button reapplies them. A user close only hides the
 * form, so one instance keeps its values between showings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace xNormal
{
	sealed class TranslucencyOptionsDlg : Form
	{
		PictureBox pictureBox1;
		private System.Windows.Forms.Button SetDefaultsButton;
		private System.Windows.Forms.Button CloseButton;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		internal System.Windows.Forms.NumericUpDown Bias;
		private System.Windows.Forms.Label BiasLabel;
		private System.Windows.Forms.Label DistributionLabel;
		internal System.Windows.Forms.Label RaysPerSampleLabel;
		internal System.Windows.Forms.NumericUpDown NRays;
		internal System.Windows.Forms.ComboBox Distribution;
		private System.Windows.Forms.Label ConeAngleLabel;
		internal System.Windows.Forms.NumericUpDown ConeAngle;
		internal System.Windows.Forms.CheckBox Jitter;
		private System.Windows.Forms.Label BackgroundColorLabel;
		internal System.Windows.Forms.Button TransluBackgroundCol;
		private System.Windows.Forms.Label label1;
		internal System.Windows.Forms.NumericUpDown SearchDistance;
		private System.ComponentModel.Container components;
		
		public TranslucencyOptionsDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			try
			{
				InitializeComponent();
				SetDefaults();
			}
			catch
			{
				// A failure in either step disposes the partly built form before the exception
				// goes on to the caller.
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			try
			{
				if( disposing )
				{
					if (components != null) 
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TranslucencyOptionsDlg));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.SetDefaultsButton = new System.Windows.Forms.Button();
			this.CloseButton = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.Bias = new System.Windows.Forms.NumericUpDown();
			this.BiasLabel = new System.Windows.Forms.Label();
			this.DistributionLabel = new System.Windows.Forms.Label();
			this.RaysPerSampleLabel = new System.Windows.Forms.Label();
			this.NRays = new System.Windows.Forms.NumericUpDown();
			this.Distribution = new System.Windows.Forms.ComboBox();
			this.ConeAngleLabel = new System.Windows.Forms.Label();
			this.ConeAngle = new System.Windows.Forms.NumericUpDown();
			this.Jitter = new System.Windows.Forms.CheckBox();
			this.BackgroundColorLabel = new System.Windows.Forms.Label();
			this.TransluBackgroundCol = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.SearchDistance = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Bias)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NRays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SearchDistance)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(125, 92);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// SetDefaultsButton
			// 
			this.SetDefaultsButton.Location = new System.Drawing.Point(173, 193);
			this.SetDefaultsButton.Name = "SetDefaultsButton";
			this.SetDefaultsButton.Size = new System.Drawing.Size(102, 39);
			this.SetDefaultsButton.TabIndex = 87;
			this.SetDefaultsButton.Text = "Set defaults";
			this.SetDefaultsButton.UseVisualStyleBackColor = true;
			this.SetDefaultsButton.Click += new System.EventHandler(this.SetDefaultsButton_Click);
			// 
			// CloseButton
			// 
			this.CloseButton.Location = new System.Drawing.Point(324, 193);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(102, 39);
			this.CloseButton.TabIndex = 86;
			this.CloseButton.Text = "&Close";
			this.CloseButton.UseVisualStyleBackColor = true;
			this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.Controls.Add(this.Bias, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.BiasLabel, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.DistributionLabel, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.RaysPerSampleLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.NRays, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.Distribution, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.ConeAngleLabel, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.ConeAngle, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.Jitter, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.BackgroundColorLabel, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.TransluBackgroundCol, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.label1, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.SearchDistance, 3, 3);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(143, 12);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 6;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(440, 155);
			this.tableLayoutPanel1.TabIndex = 85;
			this.tableLayoutPanel1.TabStop = true;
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
			this.Bias.Location = new System.Drawing.Point(123, 53);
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
			this.BiasLabel.Location = new System.Drawing.Point(3, 50);
			this.BiasLabel.Name = "BiasLabel";
			this.BiasLabel.Size = new System.Drawing.Size(114, 25);
			this.BiasLabel.TabIndex = 90;
			this.BiasLabel.Text = "Bias";
			this.BiasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			// ConeAngleLabel
			// 
			this.ConeAngleLabel.Location = new System.Drawing.Point(223, 50);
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
			this.ConeAngle.Location = new System.Drawing.Point(343, 53);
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
			this.Jitter.Location = new System.Drawing.Point(123, 78);
			this.Jitter.Name = "Jitter";
			this.Jitter.Size = new System.Drawing.Size(48, 17);
			this.Jitter.TabIndex = 14;
			this.Jitter.Text = "Jitter";
			this.Jitter.UseVisualStyleBackColor = true;
			// 
			// BackgroundColorLabel
			// 
			this.BackgroundColorLabel.AutoSize = true;
			this.BackgroundColorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BackgroundColorLabel.Location = new System.Drawing.Point(3, 100);
			this.BackgroundColorLabel.Name = "BackgroundColorLabel";
			this.BackgroundColorLabel.Size = new System.Drawing.Size(114, 35);
			this.BackgroundColorLabel.TabIndex = 86;
			this.BackgroundColorLabel.Text = "Background Color";
			this.BackgroundColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TransluBackgroundCol
			// 
			this.TransluBackgroundCol.BackColor = System.Drawing.Color.Black;
			this.TransluBackgroundCol.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TransluBackgroundCol.FlatAppearance.BorderSize = 0;
			this.TransluBackgroundCol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.TransluBackgroundCol.Location = new System.Drawing.Point(123, 103);
			this.TransluBackgroundCol.Name = "TransluBackgroundCol";
			this.TransluBackgroundCol.Size = new System.Drawing.Size(94, 29);
			this.TransluBackgroundCol.TabIndex = 5;
			this.TransluBackgroundCol.UseVisualStyleBackColor = false;
			this.TransluBackgroundCol.Click += new System.EventHandler(this.OnTransluBackgroundColClick);
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(223, 75);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 25);
			this.label1.TabIndex = 68;
			this.label1.Text = "Search distance";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SearchDistance
			// 
			this.SearchDistance.BackColor = System.Drawing.Color.DimGray;
			this.SearchDistance.DecimalPlaces = 8;
			this.SearchDistance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SearchDistance.ForeColor = System.Drawing.Color.White;
			this.SearchDistance.Location = new System.Drawing.Point(343, 78);
			this.SearchDistance.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.SearchDistance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            524288});
			this.SearchDistance.Name = "SearchDistance";
			this.SearchDistance.Size = new System.Drawing.Size(94, 20);
			this.SearchDistance.TabIndex = 8;
			this.SearchDistance.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			// 
			// TranslucencyOptionsDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(613, 253);
			this.Controls.Add(this.SetDefaultsButton);
			this.Controls.Add(this.CloseButton);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "TranslucencyOptionsDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Translucency options";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Bias)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NRays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SearchDistance)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void SetDefaultsButton_Click(object sender, System.EventArgs e)
		{
			SetDefaults();
		}

		private void CloseButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		void OnClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// a user close only hides this form, so the state is remembered; other close reasons proceed
			if (e.CloseReason != CloseReason.UserClosing)
				return;
			e.Cancel = true;
			this.Hide();
		}

		void OnTransluBackgroundColClick( object sender, System.EventArgs e )
		{
			using( ColorDialog dlg = new ColorDialog() )
			{
				Button b = sender as Button;
				// The chosen color is kept only in the button's BackColor, which also seeds the
				// picker, so Cancel leaves it unchanged.
				dlg.Color = b.BackColor;
				dlg.AllowFullOpen = true;
				dlg.FullOpen = true;
				if( DialogResult.OK != dlg.ShowDialog() )
					return;
				b.BackColor = dlg.Color;
			}
		}

		/// <summary>
		/// Each value must lie within the range set in InitializeComponent or the NumericUpDown
		/// setter throws: Bias 0.005 fits 0 to 1.0, ConeAngle 162 fits 0.5 to 179.5, and
		/// SearchDistance 1.0 sits exactly at its maximum.
		/// </summary>
		void SetDefaults()
		{
			decimal Samples = 128m;
			decimal Distance = 0.005m;
			decimal Masking = 1.0m;
			decimal Angle = 162.0m;
			NRays.Value = Samples;
			Distribution.SelectedIndex = 0;
			Bias.Value = Distance;
			SearchDistance.Value = Masking;
			ConeAngle.Value = Angle;
			Jitter.Checked = false;
			// The later assignment wins, so the default distribution is index 1, "Cosine".
			Distribution.SelectedIndex = 1;
			TransluBackgroundCol.BackColor = System.Drawing.Color.FromArgb( 255, 0, 0, 0 );
		}
	}
}
