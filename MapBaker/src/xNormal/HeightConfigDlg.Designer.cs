namespace xNormal
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Runtime.ExceptionServices;
	using System.Security.Permissions;
	using global::System.Windows.Forms;
	internal sealed partial class HeightConfigDlg : Form
	{
		private TableLayoutPanel tableLayoutPanel1;
		private PictureBox pictureBox1;
		private Label BackgroundColorLabel;
		internal Panel HMBackgroundColor;
		private Label label1;
		internal ComboBox Normalization;
		private Panel MinMaxPanel;
		internal NumericUpDown NormalizeMax;
		internal NumericUpDown NormalizeMin;
		private Label label3;
		private Label label2;
		private Button CloseButton;
		private Button SetDefaultsButton;

		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.Container components = null;

		unsafe PluginManager* m_pPM;

		public unsafe HeightConfigDlg(PluginManager* pm)
		{
			try
			{
				InitializeComponent();

				m_pPM = pm;

				SetLocalization();

				Normalization.SelectedIndex = 0;
			} // end try
			catch
			{
				base.Dispose(true);
        throw;
			} // end catch
		} // end constructor

		void SetLocalization()
		{
			Localization.Localize(this);
		}

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				} // end if
			} // end if
			base.Dispose(disposing);
		} // end Dispose()

		#region Windows Form Designer generated code
		/// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeightConfigDlg));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.BackgroundColorLabel = new System.Windows.Forms.Label();
			this.HMBackgroundColor = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Normalization = new System.Windows.Forms.ComboBox();
			this.MinMaxPanel = new System.Windows.Forms.Panel();
			this.NormalizeMax = new System.Windows.Forms.NumericUpDown();
			this.NormalizeMin = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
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
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.BackgroundColorLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.HMBackgroundColor, 1, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(93, 12);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(364, 36);
			this.tableLayoutPanel1.TabIndex = 2;
			//
			// BackgroundColorLabel
			//
			this.BackgroundColorLabel.AutoSize = true;
			this.BackgroundColorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BackgroundColorLabel.Location = new System.Drawing.Point(3, 0);
			this.BackgroundColorLabel.Name = "BackgroundColorLabel";
			this.BackgroundColorLabel.Size = new System.Drawing.Size(144, 36);
			this.BackgroundColorLabel.TabIndex = 4;
			this.BackgroundColorLabel.Text = "Background color";
			this.BackgroundColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// HMBackgroundColor
			//
			this.HMBackgroundColor.BackColor = System.Drawing.Color.Black;
			this.HMBackgroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HMBackgroundColor.Location = new System.Drawing.Point(153, 3);
			this.HMBackgroundColor.Name = "HMBackgroundColor";
			this.HMBackgroundColor.Size = new System.Drawing.Size(101, 30);
			this.HMBackgroundColor.TabIndex = 5;
			this.HMBackgroundColor.Click += new System.EventHandler(this.OnBackgroundColorClick);
			//
			// pictureBox1
			//
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(64, 64);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			//
			// label1
			//
			this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(93, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Normalization";
			//
			// Normalization
			//
			this.Normalization.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Normalization.FormattingEnabled = true;
			this.Normalization.Items.AddRange(new object[] {
            "Interactive",
            "Manual",
            "Raw FP values"});
			this.Normalization.Location = new System.Drawing.Point(246, 65);
			this.Normalization.Name = "Normalization";
			this.Normalization.Size = new System.Drawing.Size(211, 21);
			this.Normalization.TabIndex = 5;
			this.Normalization.SelectedIndexChanged += new System.EventHandler(this.OnNormalizationChanged);
			//
			// MinMaxPanel
			//
			this.MinMaxPanel.Controls.Add(this.NormalizeMax);
			this.MinMaxPanel.Controls.Add(this.NormalizeMin);
			this.MinMaxPanel.Controls.Add(this.label3);
			this.MinMaxPanel.Controls.Add(this.label2);
			this.MinMaxPanel.Location = new System.Drawing.Point(12, 108);
			this.MinMaxPanel.Name = "MinMaxPanel";
			this.MinMaxPanel.Size = new System.Drawing.Size(445, 45);
			this.MinMaxPanel.TabIndex = 6;
			this.MinMaxPanel.Visible = false;
			//
			// NormalizeMax
			//
			this.NormalizeMax.DecimalPlaces = 5;
			this.NormalizeMax.Location = new System.Drawing.Point(297, 12);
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
			this.NormalizeMin.Location = new System.Drawing.Point(79, 12);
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
			this.NormalizeMin.Value = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(231, 14);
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
			// CloseButton
			//
			this.CloseButton.Location = new System.Drawing.Point(275, 172);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(110, 36);
			this.CloseButton.TabIndex = 7;
			this.CloseButton.Text = "&Close";
			this.CloseButton.UseVisualStyleBackColor = true;
			this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
			//
			// SetDefaultsButton
			//
			this.SetDefaultsButton.Location = new System.Drawing.Point(94, 172);
			this.SetDefaultsButton.Name = "SetDefaultsButton";
			this.SetDefaultsButton.Size = new System.Drawing.Size(110, 36);
			this.SetDefaultsButton.TabIndex = 7;
			this.SetDefaultsButton.Text = "Set defaults";
			this.SetDefaultsButton.UseVisualStyleBackColor = true;
			this.SetDefaultsButton.Click += new System.EventHandler(this.SetDefaultsButton_Click);
			//
			// HeightConfigDlg
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(479, 224);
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
			this.Name = "HeightConfigDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Height options";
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

		private void OnBackgroundColorClick(object sender, System.EventArgs e)
		{
			Panel p = sender as Panel;
			using (var dlg = new ColorDialog())
			{
				dlg.Color = p.BackColor;
				dlg.FullOpen = true;

				if (DialogResult.OK != dlg.ShowDialog())
				{
					return;
				}

				var selectedColor = dlg.Color;

				p.BackColor = selectedColor;
			}

		}

		private void OnNormalizationChanged(object sender, System.EventArgs e)
		{
			Boolean enable = ( 1 == Normalization.SelectedIndex );
			MinMaxPanel.Visible = enable;
		}

		private void CloseButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void SetDefaultsButton_Click(object sender, System.EventArgs e)
		{
			float min = -100f;
			float max = 100f;

			Normalization.SelectedIndex = 0;
			NormalizeMin.Value = (decimal)min;
			NormalizeMax.Value = (decimal)max;
			HMBackgroundColor.BackColor = Color.FromArgb(255, 0, 0, 0);
		}

		private void OnFormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing)
				return;
			e.Cancel = true;
			Hide();
		}
	} // end HeightConfigDlg
} // end xNormal
