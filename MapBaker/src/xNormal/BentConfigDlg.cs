/*
 * A dialog that holds bent-normal settings in internal controls for other code to read. The
 * constructor builds the controls, stores the plugin manager pointer and applies localization.
 * When the user closes it, the form is hidden rather than destroyed, so one instance keeps its
 * values between showings. Set defaults overwrites every setting, and the colour panel opens a
 * picker.
 */
namespace xNormal;

using System.Windows.Forms;

using System.ComponentModel;
using System;
using System.Drawing;

public unsafe partial class BentConfigDlg : Form
{
	private PictureBox pictureBox1;

	internal CheckBox TangentSpace;

	private Label NMSwizzleCoordinatesLabel;

	internal ComboBox SwizzleZ;

	internal ComboBox SwizzleY;

	internal ComboBox SwizzleX;

	private ToolTip toolTip1;

	private TableLayoutPanel tableLayoutPanel2;

	internal NumericUpDown Bias;

	private Label BiasLabel;

	internal Label RaysPerSampleLabel;

	internal NumericUpDown NRays;

	private Label ConeAngleLabel;

	internal NumericUpDown ConeAngle;

	internal CheckBox LimitRayDistance;

	internal CheckBox Jitter;

	private Label DistributionLabel;

	internal ComboBox Distribution;

	private Label BackgroundColorLabel;

	internal Panel BentBackgroundColor;

	private IContainer components;

	private Button CloseButton;

	private Button SetDefaultsButton;

	private unsafe PluginManager* m_pPM;

	public unsafe BentConfigDlg(PluginManager* pm)
	{
		// If InitializeComponent or SetLocalization throws, the flag stays false, so finally
		// disposes the partly built form before the exception propagates.
		bool flag = false;
		try
		{
			InitializeComponent();
			this.m_pPM = pm;
			SetLocalization();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Dispose(true);
			}
		}
	}

	void SetLocalization()
	{
		Localization.Localize(this);
	}

	private void DisposeComponents()
	{
		IContainer iContainer = components;
		if (iContainer != null)
		{
			iContainer.Dispose();
		}
	}

	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(BentConfigDlg));
		TangentSpace = new CheckBox();
		NMSwizzleCoordinatesLabel = new Label();
		SwizzleZ = new ComboBox();
		SwizzleY = new ComboBox();
		SwizzleX = new ComboBox();
		pictureBox1 = new PictureBox();
		toolTip1 = new ToolTip(components);
		tableLayoutPanel2 = new TableLayoutPanel();
		DistributionLabel = new Label();
		Bias = new NumericUpDown();
		BiasLabel = new Label();
		RaysPerSampleLabel = new Label();
		NRays = new NumericUpDown();
		ConeAngleLabel = new Label();
		ConeAngle = new NumericUpDown();
		LimitRayDistance = new CheckBox();
		Jitter = new CheckBox();
		Distribution = new ComboBox();
		BackgroundColorLabel = new Label();
		BentBackgroundColor = new Panel();
		CloseButton = new Button();
		SetDefaultsButton = new Button();
		((ISupportInitialize)pictureBox1).BeginInit();
		tableLayoutPanel2.SuspendLayout();
		Bias.BeginInit();
		NRays.BeginInit();
		ConeAngle.BeginInit();
		SuspendLayout();
		TangentSpace.AutoSize = true;
		TangentSpace.BackColor = Color.Transparent;
		tableLayoutPanel2.SetColumnSpan(TangentSpace, 2);
		TangentSpace.Dock = DockStyle.Fill;
		TangentSpace.Location = new Point(123, 103);
		TangentSpace.Name = "TangentSpace";
		TangentSpace.Size = new Size(214, 19);
		TangentSpace.TabIndex = 86;
		TangentSpace.Text = "Tangent Space";
		TangentSpace.UseVisualStyleBackColor = true;
		NMSwizzleCoordinatesLabel.AutoSize = true;
		NMSwizzleCoordinatesLabel.BackColor = Color.Transparent;
		NMSwizzleCoordinatesLabel.Dock = DockStyle.Fill;
		NMSwizzleCoordinatesLabel.Location = new Point(5, 80);
		NMSwizzleCoordinatesLabel.Margin = new Padding(5);
		NMSwizzleCoordinatesLabel.Name = "NMSwizzleCoordinatesLabel";
		NMSwizzleCoordinatesLabel.Size = new Size(110, 15);
		NMSwizzleCoordinatesLabel.TabIndex = 87;
		NMSwizzleCoordinatesLabel.Text = "Swizzle Coordinates";
		SwizzleZ.BackColor = Color.DodgerBlue;
		SwizzleZ.Dock = DockStyle.Fill;
		SwizzleZ.DropDownStyle = ComboBoxStyle.DropDownList;
		SwizzleZ.FormattingEnabled = true;
		object[] items = new object[6]
		{
			 "X+",
			 "X-",
			 "Y+",
			 "Y-",
			 "Z+",
			 "Z-"
		};
		SwizzleZ.Items.AddRange(items);
		SwizzleZ.Location = new Point(343, 78);
		SwizzleZ.Name = "SwizzleZ";
		SwizzleZ.Size = new Size(94, 21);
		SwizzleZ.TabIndex = 85;
		SwizzleY.BackColor = Color.Lime;
		SwizzleY.Dock = DockStyle.Fill;
		SwizzleY.DropDownStyle = ComboBoxStyle.DropDownList;
		SwizzleY.FormattingEnabled = true;
		object[] items2 = new object[6]
		{
			 "X+",
			 "X-",
			 "Y+",
			 "Y-",
			 "Z+",
			 "Z-"
		};
		SwizzleY.Items.AddRange(items2);
		SwizzleY.Location = new Point(223, 78);
		SwizzleY.Name = "SwizzleY";
		SwizzleY.Size = new Size(114, 21);
		SwizzleY.TabIndex = 84;
		SwizzleX.BackColor = Color.Red;
		SwizzleX.Dock = DockStyle.Fill;
		SwizzleX.DropDownStyle = ComboBoxStyle.DropDownList;
		SwizzleX.FormattingEnabled = true;
		object[] items3 = new object[6]
		{
			 "X+",
			 "X-",
			 "Y+",
			 "Y-",
			 "Z+",
			 "Z-"
		};
		SwizzleX.Items.AddRange(items3);
		SwizzleX.Location = new Point(123, 78);
		SwizzleX.Name = "SwizzleX";
		SwizzleX.Size = new Size(94, 21);
		SwizzleX.TabIndex = 83;
		pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
		pictureBox1.Location = new Point(12, 13);
		pictureBox1.Name = "pictureBox1";
		pictureBox1.Size = new Size(120, 95);
		pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
		pictureBox1.TabIndex = 1;
		pictureBox1.TabStop = false;
		tableLayoutPanel2.BackColor = Color.Lavender;
		tableLayoutPanel2.ColumnCount = 4;
		tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
		tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
		tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
		tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
		tableLayoutPanel2.Controls.Add(DistributionLabel, 0, 5);
		tableLayoutPanel2.Controls.Add(TangentSpace, 1, 4);
		tableLayoutPanel2.Controls.Add(Bias, 1, 1);
		tableLayoutPanel2.Controls.Add(SwizzleZ, 3, 3);
		tableLayoutPanel2.Controls.Add(NMSwizzleCoordinatesLabel, 0, 3);
		tableLayoutPanel2.Controls.Add(SwizzleY, 2, 3);
		tableLayoutPanel2.Controls.Add(BiasLabel, 0, 1);
		tableLayoutPanel2.Controls.Add(RaysPerSampleLabel, 0, 0);
		tableLayoutPanel2.Controls.Add(NRays, 1, 0);
		tableLayoutPanel2.Controls.Add(ConeAngleLabel, 2, 1);
		tableLayoutPanel2.Controls.Add(ConeAngle, 3, 1);
		tableLayoutPanel2.Controls.Add(LimitRayDistance, 1, 2);
		tableLayoutPanel2.Controls.Add(SwizzleX, 1, 3);
		tableLayoutPanel2.Controls.Add(Jitter, 3, 2);
		tableLayoutPanel2.Controls.Add(Distribution, 1, 5);
		tableLayoutPanel2.Controls.Add(BackgroundColorLabel, 0, 6);
		tableLayoutPanel2.Controls.Add(BentBackgroundColor, 1, 6);
		tableLayoutPanel2.Location = new Point(138, 13);
		tableLayoutPanel2.Name = "tableLayoutPanel2";
		tableLayoutPanel2.RowCount = 7;
		tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
		tableLayoutPanel2.Size = new Size(440, 185);
		tableLayoutPanel2.TabIndex = 2;
		tableLayoutPanel2.TabStop = true;
		DistributionLabel.AutoSize = true;
		DistributionLabel.Dock = DockStyle.Fill;
		DistributionLabel.Location = new Point(3, 125);
		DistributionLabel.Name = "DistributionLabel";
		DistributionLabel.Size = new Size(114, 25);
		DistributionLabel.TabIndex = 91;
		DistributionLabel.Text = "Distribution";
		DistributionLabel.TextAlign = ContentAlignment.MiddleLeft;
		Bias.AutoSize = true;
		Bias.BackColor = Color.DimGray;
		Bias.DecimalPlaces = 6;
		Bias.Dock = DockStyle.Fill;
		Bias.ForeColor = Color.White;
		int[] bits3 = new int[4]
		{
			 5,
			 0,
			 0,
			 327680
		};
		decimal num = default(decimal);
		num = new decimal(bits3);
		Bias.Increment = num;
		Bias.Location = new Point(123, 28);
		int[] bits3_2 = new int[4]
		{
			 10,
			 0,
			 0,
			 65536
		};
		num = new decimal(bits3_2);
		Bias.Maximum = num;
		Bias.Name = "Bias";
		Bias.Size = new Size(94, 20);
		Bias.TabIndex = 7;
		int[] bits3_3 = new int[4]
		{
			 5,
			 0,
			 0,
			 327680
		};
		num = new decimal(bits3_3);
		Bias.Value = num;
		BiasLabel.AutoSize = true;
		BiasLabel.Dock = DockStyle.Fill;
		BiasLabel.Location = new Point(3, 25);
		BiasLabel.Name = "BiasLabel";
		BiasLabel.Size = new Size(114, 25);
		BiasLabel.TabIndex = 90;
		BiasLabel.Text = "Bias";
		BiasLabel.TextAlign = ContentAlignment.MiddleLeft;
		RaysPerSampleLabel.Location = new Point(3, 0);
		RaysPerSampleLabel.Name = "RaysPerSampleLabel";
		RaysPerSampleLabel.Size = new Size(114, 25);
		RaysPerSampleLabel.TabIndex = 65;
		RaysPerSampleLabel.Text = "Rays";
		RaysPerSampleLabel.TextAlign = ContentAlignment.MiddleLeft;
		NRays.BackColor = Color.DimGray;
		NRays.ForeColor = Color.White;
		NRays.Location = new Point(123, 3);
		int[] bits = new int[4]
		{
			 8192,
			 0,
			 0,
			 0
		};
		num = new decimal(bits);
		NRays.Maximum = num;
		int[] bits2 = new int[4]
		{
			 8,
			 0,
			 0,
			 0
		};
		num = new decimal(bits2);
		NRays.Minimum = num;
		NRays.Name = "NRays";
		NRays.Size = new Size(94, 20);
		NRays.TabIndex = 2;
		NRays.TextAlign = HorizontalAlignment.Right;
		NRays.ThousandsSeparator = true;
		int[] bits4 = new int[4]
		{
			 128,
			 0,
			 0,
			 0
		};
		num = new decimal(bits4);
		NRays.Value = num;
		ConeAngleLabel.Dock = DockStyle.Fill;
		ConeAngleLabel.Location = new Point(223, 25);
		ConeAngleLabel.Name = "ConeAngleLabel";
		ConeAngleLabel.Size = new Size(114, 25);
		ConeAngleLabel.TabIndex = 68;
		ConeAngleLabel.Text = "Angle";
		ConeAngleLabel.TextAlign = ContentAlignment.MiddleLeft;
		ConeAngle.BackColor = Color.DimGray;
		ConeAngle.DecimalPlaces = 2;
		ConeAngle.Dock = DockStyle.Fill;
		ConeAngle.ForeColor = Color.White;
		ConeAngle.Location = new Point(343, 28);
		bits = new int[4]
		{
			 1795,
			 0,
			 0,
			 65536
		};
		num = new decimal(bits);
		ConeAngle.Maximum = num;
		bits2 = new int[4]
		{
			 5,
			 0,
			 0,
			 65536
		};
		num = new decimal(bits2);
		ConeAngle.Minimum = num;
		ConeAngle.Name = "ConeAngle";
		ConeAngle.Size = new Size(94, 20);
		ConeAngle.TabIndex = 8;
		bits4 = new int[4]
		{
			 178,
			 0,
			 0,
			 0
		};
		num = new decimal(bits4);
		ConeAngle.Value = num;
		LimitRayDistance.AutoSize = true;
		LimitRayDistance.BackColor = Color.Transparent;
		LimitRayDistance.Checked = true;
		LimitRayDistance.CheckState = CheckState.Checked;
		tableLayoutPanel2.SetColumnSpan(LimitRayDistance, 2);
		LimitRayDistance.Dock = DockStyle.Fill;
		LimitRayDistance.Location = new Point(123, 53);
		LimitRayDistance.Name = "LimitRayDistance";
		LimitRayDistance.Size = new Size(214, 19);
		LimitRayDistance.TabIndex = 9;
		LimitRayDistance.Text = "Limit ray distance";
		LimitRayDistance.UseVisualStyleBackColor = true;
		Jitter.AutoSize = true;
		Jitter.Dock = DockStyle.Fill;
		Jitter.Location = new Point(343, 53);
		Jitter.Name = "Jitter";
		Jitter.Size = new Size(94, 19);
		Jitter.TabIndex = 14;
		Jitter.Text = "Jitter";
		Jitter.UseVisualStyleBackColor = true;
		Distribution.BackColor = Color.DimGray;
		tableLayoutPanel2.SetColumnSpan(Distribution, 2);
		Distribution.Dock = DockStyle.Fill;
		Distribution.DropDownStyle = ComboBoxStyle.DropDownList;
		Distribution.ForeColor = Color.White;
		Distribution.FormattingEnabled = true;
		object[] items9 = new object[3]
		{
			 "Uniform",
			 "Cosine",
			 "CosineSq"
		};
		Distribution.Items.AddRange(items9);
		Distribution.Location = new Point(123, 128);
		Distribution.Name = "Distribution";
		Distribution.Size = new Size(214, 21);
		Distribution.TabIndex = 92;
		BackgroundColorLabel.AutoSize = true;
		BackgroundColorLabel.BackColor = Color.Transparent;
		BackgroundColorLabel.Dock = DockStyle.Fill;
		BackgroundColorLabel.Location = new Point(5, 155);
		BackgroundColorLabel.Margin = new Padding(5);
		BackgroundColorLabel.Name = "BackgroundColorLabel";
		BackgroundColorLabel.Size = new Size(110, 25);
		BackgroundColorLabel.TabIndex = 87;
		BackgroundColorLabel.Text = "Background Color";
		BackgroundColorLabel.TextAlign = ContentAlignment.MiddleLeft;
		BentBackgroundColor.BackColor = Color.FromArgb(127, 127, 255);
		BentBackgroundColor.Location = new Point(123, 153);
		BentBackgroundColor.Name = "BentBackgroundColor";
		BentBackgroundColor.Size = new Size(94, 29);
		BentBackgroundColor.TabIndex = 93;
		BentBackgroundColor.Click += OnBackgroundColorclick;
		CloseButton.Location = new Point(327, 218);
		CloseButton.Name = "CloseButton";
		CloseButton.Size = new Size(104, 33);
		CloseButton.TabIndex = 3;
		CloseButton.Text = "&Close";
		CloseButton.UseVisualStyleBackColor = true;
		CloseButton.Click += OnCloseButtonClick;
		SetDefaultsButton.Location = new Point(164, 218);
		SetDefaultsButton.Name = "SetDefaultsButton";
		SetDefaultsButton.Size = new Size(104, 33);
		SetDefaultsButton.TabIndex = 3;
		SetDefaultsButton.Text = "Set defaults";
		SetDefaultsButton.UseVisualStyleBackColor = true;
		SetDefaultsButton.Click += OnSetDefaultsButtonClick;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.Lavender;
		ClientSize = new Size(595, 263);
		base.Controls.Add(SetDefaultsButton);
		base.Controls.Add(CloseButton);
		base.Controls.Add(tableLayoutPanel2);
		base.Controls.Add(pictureBox1);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		MaximizeBox = false;
		base.Name = "BentConfigDlg";
		StartPosition = FormStartPosition.CenterScreen;
		Text = "Bent normals";
		FormClosing += OnFormClosing;
		((ISupportInitialize)pictureBox1).EndInit();
		tableLayoutPanel2.ResumeLayout(false);
		tableLayoutPanel2.PerformLayout();
		Bias.EndInit();
		NRays.EndInit();
		ConeAngle.EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		// Only user closes are turned into Hide; other reasons, such as application shutdown, let
		// the form close and dispose normally.
		if (e.CloseReason != CloseReason.UserClosing)
			return;
		e.Cancel = true;
		Hide();
	}

	private void OnBackgroundColorclick(object sender, EventArgs e)
	{
		// The colour picker opens on the panel's current colour, and the panel changes only when
		// the user confirms with OK.
		Panel panel = sender as Panel;
		using ColorDialog colorDialog = new ColorDialog();
		colorDialog.Color = panel.BackColor;
		colorDialog.AllowFullOpen = true;
		colorDialog.FullOpen = true;
		if (DialogResult.OK == colorDialog.ShowDialog())
		{
			panel.BackColor = colorDialog.Color;
		}
	}

	private void OnSetDefaultsButtonClick(object sender, EventArgs e)
	{
		// Setting Value outside a control's Minimum or Maximum throws. Swizzle indices 0, 2 and 4
		// select X+, Y+ and Z+, leaving the axes unchanged.
		int num = 128;
		float num2 = 162f;
		float num3 = 0.08f;
		decimal value = num;
		NRays.Value = value;
		value = (decimal)num2;
		ConeAngle.Value = value;
		value = (decimal)num3;
		Bias.Value = value;
		LimitRayDistance.Checked = false;
		SwizzleX.SelectedIndex = 0;
		SwizzleY.SelectedIndex = 2;
		SwizzleZ.SelectedIndex = 4;
		Distribution.SelectedIndex = 0;
		TangentSpace.Checked = false;
		Jitter.Checked = false;
		BentBackgroundColor.BackColor = Color.FromArgb(255, 128, 128, 255);
	}

	private void OnCloseButtonClick(object sender, EventArgs e)
	{
		// Close raises FormClosing, which hides the dialog rather than destroying it.
		Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				DisposeComponents();
			}
			finally
			{
				// The base class is disposed in finally, so it runs even if disposing the designer
				// components throws.
				base.Dispose(true);
			}
		}
		else
		{
			base.Dispose(false);
		}
	}
}
