#pragma warning disable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace xNormal
{
	internal sealed partial class CavityOptionsDlg : Form
	{
		private PictureBox pictureBox1;
		private TableLayoutPanel tableLayoutPanel1;
		internal Label RaysPerSampleLabel;
		internal NumericUpDown NRays;
		internal CheckBox Jitter;
		private Label SearchRadiusLabel;
		private Label ContrastLabel;
		internal NumericUpDown SearchRadius;
		private Label StepsLabel;
		internal NumericUpDown Steps;
		internal NumericUpDown Contrast;
		private Label BackgroundColorLabel;
		internal Panel CavityBackgroundColor;
		private Button CloseButton;
		private Button SetDefaultsButton;
		private Container components;
		private unsafe PluginManager* m_pPM;
		public unsafe CavityOptionsDlg(PluginManager* pm)
		{
			bool constructed = false;
			try
			{
				this.InitializeComponent();
				this.m_pPM = pm;
				this.SetLocalization();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}
		void SetLocalization()
		{
			// The designer's title is the class name: English gets its title here, the tables theirs.
			this.Text = "Cavity options";
			Localization.Localize(this);
		}
		private void DisposeComponents()
		{
			Container container = this.components;
			if (container != null)
			{
				((IDisposable)container).Dispose();
			}
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CavityOptionsDlg));
			this.pictureBox1 = new PictureBox();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.SearchRadius = new NumericUpDown();
			this.RaysPerSampleLabel = new Label();
			this.NRays = new NumericUpDown();
			this.Jitter = new CheckBox();
			this.SearchRadiusLabel = new Label();
			this.ContrastLabel = new Label();
			this.StepsLabel = new Label();
			this.Steps = new NumericUpDown();
			this.Contrast = new NumericUpDown();
			this.BackgroundColorLabel = new Label();
			this.CavityBackgroundColor = new Panel();
			this.CloseButton = new Button();
			this.SetDefaultsButton = new Button();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((ISupportInitialize)this.SearchRadius).BeginInit();
			((ISupportInitialize)this.NRays).BeginInit();
			((ISupportInitialize)this.Steps).BeginInit();
			((ISupportInitialize)this.Contrast).BeginInit();
			SuspendLayout();
			this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(12, 28);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(123, 109);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.tableLayoutPanel1.BackColor = Color.Lavender;
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
			this.tableLayoutPanel1.Controls.Add(this.SearchRadius, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.RaysPerSampleLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.NRays, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.Jitter, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.SearchRadiusLabel, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.ContrastLabel, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.StepsLabel, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.Steps, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.Contrast, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.BackgroundColorLabel, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.CavityBackgroundColor, 1, 4);
			this.tableLayoutPanel1.Location = new Point(141, 20);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
			this.tableLayoutPanel1.Size = new Size(440, 158);
			this.tableLayoutPanel1.TabIndex = 10;
			this.tableLayoutPanel1.TabStop = true;
			this.SearchRadius.Anchor = AnchorStyles.Left;
			this.SearchRadius.BackColor = Color.DimGray;
			this.tableLayoutPanel1.SetColumnSpan(this.SearchRadius, 2);
			this.SearchRadius.DecimalPlaces = 6;
			this.SearchRadius.ForeColor = Color.White;
			this.SearchRadius.Location = new Point(123, 32);
			this.SearchRadius.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
			this.SearchRadius.Name = "SearchRadius";
			this.SearchRadius.Size = new Size(214, 20);
			this.SearchRadius.TabIndex = 15;
			this.SearchRadius.TextAlign = HorizontalAlignment.Right;
			this.SearchRadius.ThousandsSeparator = true;
			this.SearchRadius.Value = new decimal(new int[] { 5, 0, 0, 65536 });
			this.RaysPerSampleLabel.Dock = DockStyle.Fill;
			this.RaysPerSampleLabel.Location = new Point(3, 0);
			this.RaysPerSampleLabel.Name = "RaysPerSampleLabel";
			this.RaysPerSampleLabel.Size = new Size(114, 25);
			this.RaysPerSampleLabel.TabIndex = 11;
			this.RaysPerSampleLabel.Text = "Rays";
			this.RaysPerSampleLabel.TextAlign = ContentAlignment.MiddleLeft;
			this.NRays.BackColor = Color.DimGray;
			this.NRays.ForeColor = Color.White;
			this.NRays.Location = new Point(123, 3);
			this.NRays.Maximum = new decimal(new int[] { 8192, 0, 0, 0 });
			this.NRays.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
			this.NRays.Name = "NRays";
			this.NRays.Size = new Size(94, 20);
			this.NRays.TabIndex = 12;
			this.NRays.TextAlign = HorizontalAlignment.Right;
			this.NRays.ThousandsSeparator = true;
			this.NRays.Value = new decimal(new int[] { 128, 0, 0, 0 });
			this.Jitter.AutoSize = true;
			this.Jitter.Dock = DockStyle.Fill;
			this.Jitter.Location = new Point(223, 3);
			this.Jitter.Name = "Jitter";
			this.Jitter.Size = new Size(114, 19);
			this.Jitter.TabIndex = 13;
			this.Jitter.Text = "Jitter";
			this.Jitter.UseVisualStyleBackColor = true;
			this.SearchRadiusLabel.Dock = DockStyle.Fill;
			this.SearchRadiusLabel.Location = new Point(3, 25);
			this.SearchRadiusLabel.Name = "SearchRadiusLabel";
			this.SearchRadiusLabel.Size = new Size(114, 35);
			this.SearchRadiusLabel.TabIndex = 14;
			this.SearchRadiusLabel.Text = "Search radius";
			this.SearchRadiusLabel.TextAlign = ContentAlignment.MiddleLeft;
			this.ContrastLabel.Dock = DockStyle.Fill;
			this.ContrastLabel.Location = new Point(3, 60);
			this.ContrastLabel.Name = "ContrastLabel";
			this.ContrastLabel.Size = new Size(114, 35);
			this.ContrastLabel.TabIndex = 16;
			this.ContrastLabel.Text = "Contrast";
			this.ContrastLabel.TextAlign = ContentAlignment.MiddleLeft;
			this.StepsLabel.Dock = DockStyle.Fill;
			this.StepsLabel.Location = new Point(3, 95);
			this.StepsLabel.Name = "StepsLabel";
			this.StepsLabel.Size = new Size(114, 25);
			this.StepsLabel.TabIndex = 18;
			this.StepsLabel.Text = "Steps";
			this.StepsLabel.TextAlign = ContentAlignment.MiddleLeft;
			this.Steps.Anchor = AnchorStyles.Left;
			this.Steps.BackColor = Color.DimGray;
			this.Steps.ForeColor = Color.White;
			this.Steps.Increment = new decimal(new int[] { 4, 0, 0, 0 });
			this.Steps.Location = new Point(123, 98);
			this.Steps.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
			this.Steps.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			this.Steps.Name = "Steps";
			this.Steps.Size = new Size(94, 20);
			this.Steps.TabIndex = 19;
			this.Steps.TextAlign = HorizontalAlignment.Right;
			this.Steps.ThousandsSeparator = true;
			this.Steps.Value = new decimal(new int[] { 4, 0, 0, 0 });
			this.Steps.ValueChanged += new EventHandler(this.OnStepsChanged);
			this.Contrast.Anchor = AnchorStyles.Left;
			this.Contrast.BackColor = Color.DimGray;
			this.Contrast.DecimalPlaces = 3;
			this.Contrast.ForeColor = Color.White;
			this.Contrast.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this.Contrast.Location = new Point(123, 67);
			this.Contrast.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
			this.Contrast.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
			this.Contrast.Name = "Contrast";
			this.Contrast.Size = new Size(94, 20);
			this.Contrast.TabIndex = 17;
			this.Contrast.TextAlign = HorizontalAlignment.Right;
			this.Contrast.ThousandsSeparator = true;
			this.Contrast.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.BackgroundColorLabel.Dock = DockStyle.Fill;
			this.BackgroundColorLabel.Location = new Point(3, 120);
			this.BackgroundColorLabel.Name = "BackgroundColorLabel";
			this.BackgroundColorLabel.Size = new Size(114, 38);
			this.BackgroundColorLabel.TabIndex = 16;
			this.BackgroundColorLabel.Text = "BackgroundColor";
			this.BackgroundColorLabel.TextAlign = ContentAlignment.MiddleLeft;
			this.CavityBackgroundColor.BackColor = Color.White;
			this.CavityBackgroundColor.Dock = DockStyle.Fill;
			this.CavityBackgroundColor.Location = new Point(123, 123);
			this.CavityBackgroundColor.Name = "CavityBackgroundColor";
			this.CavityBackgroundColor.Size = new Size(94, 32);
			this.CavityBackgroundColor.TabIndex = 20;
			this.CavityBackgroundColor.Click += new EventHandler(this.OnBackgroundColorClick);
			this.CloseButton.Location = new Point(337, 204);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new Size(103, 37);
			this.CloseButton.TabIndex = 11;
			this.CloseButton.Text = "&Close";
			this.CloseButton.UseVisualStyleBackColor = true;
			this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
			this.SetDefaultsButton.Location = new Point(154, 204);
			this.SetDefaultsButton.Name = "SetDefaultsButton";
			this.SetDefaultsButton.Size = new Size(103, 37);
			this.SetDefaultsButton.TabIndex = 11;
			this.SetDefaultsButton.Text = "Set defaults";
			this.SetDefaultsButton.UseVisualStyleBackColor = true;
			this.SetDefaultsButton.Click += new EventHandler(this.SetDefaultsButton_Click);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Lavender;
			this.ClientSize = new Size(594, 251);
			base.Controls.Add(this.SetDefaultsButton);
			base.Controls.Add(this.CloseButton);
			base.Controls.Add(this.tableLayoutPanel1);
			base.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.Name = "CavityOptionsDlg";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "CavityOptionsDlg";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((ISupportInitialize)this.SearchRadius).EndInit();
			((ISupportInitialize)this.NRays).EndInit();
			((ISupportInitialize)this.Steps).EndInit();
			((ISupportInitialize)this.Contrast).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		private void OnFormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing)
				return;
			e.Cancel = true;
			this.Hide();
		}
		private void OnStepsChanged(object sender, EventArgs e)
		{
			int steps = (int)this.Steps.Value;
			if (steps % 4 != 0)
			{
				int rounded = steps & -4;
				steps = (rounded < 4) ? 4 : rounded;
				decimal value = (decimal)steps;
				this.Steps.Value = value;
			}
		}
		private void OnBackgroundColorClick(object sender, EventArgs e)
		{
			Panel panel = sender as Panel;
			using (ColorDialog dialog = new ColorDialog())
			{
				Color backColor = panel.BackColor;
				dialog.Color = backColor;
				dialog.AllowFullOpen = true;
				dialog.FullOpen = true;
				if (DialogResult.OK == dialog.ShowDialog())
				{
					Color color = dialog.Color;
					panel.BackColor = color;
				}
			}
		}
		private void CloseButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void SetDefaultsButton_Click(object sender, EventArgs e)
		{
			int rays = 128;
			float searchRadius = 0.5f;
			float contrast = 1.25f;
			int steps = 4;
			decimal value = (decimal)rays;
			this.NRays.Value = value;
			this.Jitter.Checked = false;
			decimal value2 = (decimal)searchRadius;
			this.SearchRadius.Value = value2;
			decimal value3 = (decimal)contrast;
			this.Contrast.Value = value3;
			decimal value4 = (decimal)steps;
			this.Steps.Value = value4;
			Color backColor = Color.FromArgb(255, 255, 255, 255);
			this.CavityBackgroundColor.BackColor = backColor;
		}
		[HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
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
	}
}
