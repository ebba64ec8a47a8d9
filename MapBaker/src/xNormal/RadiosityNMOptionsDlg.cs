/*
 * Holds the radiosity normal map settings in WinForms controls that stay alive between showings. A
 * user close only hides the form, so the values in the internal controls persist for other code in
 * the assembly to read. The constructor builds the controls, keeps the PluginManager pointer and
 * then localizes the form. Unchecking Encode AO disables the ray and occlusion controls, the
 * background swatch opens a color picker, and Set defaults writes a fixed preset into each input
 * control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace xNormal
{
  unsafe internal sealed partial class RadiosityNMOptionsDlg : System.Windows.Forms.Form
  {
    System.Windows.Forms.PictureBox pictureBox1;
    System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    internal System.Windows.Forms.NumericUpDown Bias;
    System.Windows.Forms.Label BiasLabel;
    System.Windows.Forms.Label DistributionLabel;
    internal System.Windows.Forms.Label RaysPerSampleLabel;
    internal System.Windows.Forms.NumericUpDown NRays;
    internal System.Windows.Forms.ComboBox Distribution;
    System.Windows.Forms.Label ConeAngleLabel;
    internal System.Windows.Forms.NumericUpDown ConeAngle;
    internal System.Windows.Forms.CheckBox LimitRayDistance;
    System.Windows.Forms.Label AttenuationLabel;
    internal System.Windows.Forms.NumericUpDown AttenA;
    internal System.Windows.Forms.NumericUpDown AttenB;
    internal System.Windows.Forms.NumericUpDown AttenC;
    System.Windows.Forms.ToolTip toolTip1;
    System.Windows.Forms.Label ContrastLabel;
    internal System.Windows.Forms.NumericUpDown Contrast;
    internal System.Windows.Forms.CheckBox Jitter;
    internal System.Windows.Forms.CheckBox EncodeAO;
    private System.Windows.Forms.Label CoordinateSystemLabel;
    internal System.Windows.Forms.ComboBox CoordinateSystem;
    internal System.Windows.Forms.CheckBox AllowPureOcclusion;
    private System.Windows.Forms.Label BackgroundColorLabel;
    /// <summary>
    /// The panel's BackColor is itself the chosen background color; no separate color field holds
    /// it.
    /// </summary>
    internal System.Windows.Forms.Panel RadNMBackgroundColor;
    private System.Windows.Forms.Button CloseButton;
    private System.Windows.Forms.Button SetDefaultsButton;

    private unsafe PluginManager* m_pPM;
    public unsafe RadiosityNMOptionsDlg(PluginManager *pm )
    {
      InitializeComponent();
      m_pPM = pm;
      // Runs after InitializeComponent so every control field already exists when the form is
      // handed to Localization.
      SetLocalization();
    }

    void SetLocalization()
    {
      Localization.Localize(this);
    }

		#region Windows Form Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components owns the tooltip; it is released only on an explicit Dispose, not from a
      // finalizer.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadiosityNMOptionsDlg));
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.Bias = new System.Windows.Forms.NumericUpDown();
      this.BiasLabel = new System.Windows.Forms.Label();
      this.DistributionLabel = new System.Windows.Forms.Label();
      this.RaysPerSampleLabel = new System.Windows.Forms.Label();
      this.NRays = new System.Windows.Forms.NumericUpDown();
      this.Distribution = new System.Windows.Forms.ComboBox();
      this.ConeAngleLabel = new System.Windows.Forms.Label();
      this.ConeAngle = new System.Windows.Forms.NumericUpDown();
      this.LimitRayDistance = new System.Windows.Forms.CheckBox();
      this.AttenuationLabel = new System.Windows.Forms.Label();
      this.AttenA = new System.Windows.Forms.NumericUpDown();
      this.AttenB = new System.Windows.Forms.NumericUpDown();
      this.AttenC = new System.Windows.Forms.NumericUpDown();
      this.ContrastLabel = new System.Windows.Forms.Label();
      this.Contrast = new System.Windows.Forms.NumericUpDown();
      this.CoordinateSystemLabel = new System.Windows.Forms.Label();
      this.CoordinateSystem = new System.Windows.Forms.ComboBox();
      this.EncodeAO = new System.Windows.Forms.CheckBox();
      this.Jitter = new System.Windows.Forms.CheckBox();
      this.AllowPureOcclusion = new System.Windows.Forms.CheckBox();
      this.BackgroundColorLabel = new System.Windows.Forms.Label();
      this.RadNMBackgroundColor = new System.Windows.Forms.Panel();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.CloseButton = new System.Windows.Forms.Button();
      this.SetDefaultsButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Bias)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NRays)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.AttenA)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.AttenB)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.AttenC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Contrast)).BeginInit();
      this.SuspendLayout();
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(12, 12);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(120, 102);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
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
      this.tableLayoutPanel1.Controls.Add(this.LimitRayDistance, 1, 3);
      this.tableLayoutPanel1.Controls.Add(this.AttenuationLabel, 0, 4);
      this.tableLayoutPanel1.Controls.Add(this.AttenA, 1, 4);
      this.tableLayoutPanel1.Controls.Add(this.AttenB, 2, 4);
      this.tableLayoutPanel1.Controls.Add(this.AttenC, 3, 4);
      this.tableLayoutPanel1.Controls.Add(this.ContrastLabel, 0, 6);
      this.tableLayoutPanel1.Controls.Add(this.Contrast, 1, 6);
      this.tableLayoutPanel1.Controls.Add(this.CoordinateSystemLabel, 0, 5);
      this.tableLayoutPanel1.Controls.Add(this.CoordinateSystem, 1, 5);
      this.tableLayoutPanel1.Controls.Add(this.EncodeAO, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.Jitter, 3, 3);
      this.tableLayoutPanel1.Controls.Add(this.AllowPureOcclusion, 2, 6);
      this.tableLayoutPanel1.Controls.Add(this.BackgroundColorLabel, 0, 7);
      this.tableLayoutPanel1.Controls.Add(this.RadNMBackgroundColor, 1, 7);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(138, 12);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 8;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(440, 210);
      this.tableLayoutPanel1.TabIndex = 2;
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
      this.ConeAngleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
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
      // LimitRayDistance
      // 
      this.LimitRayDistance.AutoSize = true;
      this.LimitRayDistance.BackColor = System.Drawing.Color.Transparent;
      this.LimitRayDistance.Checked = true;
      this.LimitRayDistance.CheckState = System.Windows.Forms.CheckState.Checked;
      this.tableLayoutPanel1.SetColumnSpan(this.LimitRayDistance, 2);
      this.LimitRayDistance.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LimitRayDistance.Location = new System.Drawing.Point(123, 78);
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
      this.AttenuationLabel.Location = new System.Drawing.Point(3, 100);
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
            1,
            0,
            0,
            65536});
      this.AttenA.Location = new System.Drawing.Point(123, 103);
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
            5,
            0,
            0,
            65536});
      this.AttenB.Location = new System.Drawing.Point(223, 103);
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
      this.AttenC.Location = new System.Drawing.Point(343, 103);
      this.AttenC.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.AttenC.Name = "AttenC";
      this.AttenC.Size = new System.Drawing.Size(94, 20);
      this.AttenC.TabIndex = 12;
      // 
      // ContrastLabel
      // 
      this.ContrastLabel.AutoSize = true;
      this.ContrastLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ContrastLabel.Location = new System.Drawing.Point(3, 150);
      this.ContrastLabel.Name = "ContrastLabel";
      this.ContrastLabel.Size = new System.Drawing.Size(114, 25);
      this.ContrastLabel.TabIndex = 94;
      this.ContrastLabel.Text = "Contrast";
      this.ContrastLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Contrast
      // 
      this.Contrast.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.Contrast.BackColor = System.Drawing.Color.DimGray;
      this.Contrast.DecimalPlaces = 5;
      this.Contrast.ForeColor = System.Drawing.Color.White;
      this.Contrast.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.Contrast.Location = new System.Drawing.Point(123, 153);
      this.Contrast.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
      this.Contrast.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
      this.Contrast.Name = "Contrast";
      this.Contrast.Size = new System.Drawing.Size(94, 20);
      this.Contrast.TabIndex = 10;
      this.Contrast.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
      // 
      // CoordinateSystemLabel
      // 
      this.CoordinateSystemLabel.AutoSize = true;
      this.CoordinateSystemLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CoordinateSystemLabel.Location = new System.Drawing.Point(3, 125);
      this.CoordinateSystemLabel.Name = "CoordinateSystemLabel";
      this.CoordinateSystemLabel.Size = new System.Drawing.Size(114, 25);
      this.CoordinateSystemLabel.TabIndex = 94;
      this.CoordinateSystemLabel.Text = "Coordinate System";
      this.CoordinateSystemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CoordinateSystem
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.CoordinateSystem, 3);
      this.CoordinateSystem.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CoordinateSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CoordinateSystem.FormattingEnabled = true;
      this.CoordinateSystem.Items.AddRange(new object[] {
            "OpenGL",
            "Direct3D",
            "AliB"});
      this.CoordinateSystem.Location = new System.Drawing.Point(123, 128);
      this.CoordinateSystem.Name = "CoordinateSystem";
      this.CoordinateSystem.Size = new System.Drawing.Size(314, 21);
      this.CoordinateSystem.TabIndex = 96;
      // 
      // EncodeAO
      // 
      this.EncodeAO.AutoSize = true;
      this.EncodeAO.Checked = true;
      this.EncodeAO.CheckState = System.Windows.Forms.CheckState.Checked;
      this.tableLayoutPanel1.SetColumnSpan(this.EncodeAO, 2);
      this.EncodeAO.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EncodeAO.Location = new System.Drawing.Point(223, 3);
      this.EncodeAO.Name = "EncodeAO";
      this.EncodeAO.Size = new System.Drawing.Size(214, 19);
      this.EncodeAO.TabIndex = 95;
      this.EncodeAO.Text = "Encode AO";
      this.EncodeAO.UseVisualStyleBackColor = true;
      this.EncodeAO.CheckedChanged += new System.EventHandler(OnEncodeAOCheckedChanged);
      // 
      // Jitter
      // 
      this.Jitter.AutoSize = true;
      this.Jitter.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Jitter.Location = new System.Drawing.Point(343, 78);
      this.Jitter.Name = "Jitter";
      this.Jitter.Size = new System.Drawing.Size(94, 19);
      this.Jitter.TabIndex = 95;
      this.Jitter.Text = "Jitter";
      this.Jitter.UseVisualStyleBackColor = true;
      // 
      // AllowPureOcclusion
      // 
      this.AllowPureOcclusion.AutoSize = true;
      this.AllowPureOcclusion.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel1.SetColumnSpan(this.AllowPureOcclusion, 2);
      this.AllowPureOcclusion.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AllowPureOcclusion.Location = new System.Drawing.Point(223, 153);
      this.AllowPureOcclusion.Name = "AllowPureOcclusion";
      this.AllowPureOcclusion.Size = new System.Drawing.Size(214, 19);
      this.AllowPureOcclusion.TabIndex = 9;
      this.AllowPureOcclusion.Text = "Allow pure occlusion";
      this.AllowPureOcclusion.UseVisualStyleBackColor = true;
      // 
      // BackgroundColorLabel
      // 
      this.BackgroundColorLabel.AutoSize = true;
      this.BackgroundColorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BackgroundColorLabel.Location = new System.Drawing.Point(3, 175);
      this.BackgroundColorLabel.Name = "BackgroundColorLabel";
      this.BackgroundColorLabel.Size = new System.Drawing.Size(114, 35);
      this.BackgroundColorLabel.TabIndex = 97;
      this.BackgroundColorLabel.Text = "Background color";
      this.BackgroundColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // RadNMBackgroundColor
      // 
      this.RadNMBackgroundColor.BackColor = System.Drawing.Color.Black;
      this.RadNMBackgroundColor.Location = new System.Drawing.Point(123, 178);
      this.RadNMBackgroundColor.Name = "RadNMBackgroundColor";
      this.RadNMBackgroundColor.Size = new System.Drawing.Size(94, 29);
      this.RadNMBackgroundColor.TabIndex = 98;
      this.RadNMBackgroundColor.Click += new System.EventHandler(OnBackgroundColorClick);
      // 
      // CloseButton
      // 
      this.CloseButton.Location = new System.Drawing.Point(343, 242);
      this.CloseButton.Name = "CloseButton";
      this.CloseButton.Size = new System.Drawing.Size(102, 39);
      this.CloseButton.TabIndex = 3;
      this.CloseButton.Text = "&Close";
      this.CloseButton.UseVisualStyleBackColor = true;
      this.CloseButton.Click += new System.EventHandler(CloseButton_Click);
      // 
      // SetDefaultsButton
      // 
      this.SetDefaultsButton.Location = new System.Drawing.Point(148, 242);
      this.SetDefaultsButton.Name = "SetDefaultsButton";
      this.SetDefaultsButton.Size = new System.Drawing.Size(102, 39);
      this.SetDefaultsButton.TabIndex = 3;
      this.SetDefaultsButton.Text = "Set defaults";
      this.SetDefaultsButton.UseVisualStyleBackColor = true;
      this.SetDefaultsButton.Click += new System.EventHandler(this.SetDefaultsButton_Click);
      // 
      // RadiosityNMOptionsDlg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Lavender;
      this.ClientSize = new System.Drawing.Size(593, 293);
      this.Controls.Add(this.SetDefaultsButton);
      this.Controls.Add(this.CloseButton);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Controls.Add(this.pictureBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "RadiosityNMOptionsDlg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Radiosity normal map options";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Bias)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NRays)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.AttenA)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.AttenB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.AttenC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Contrast)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
		#endregion

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
      // Close() calls, the close box and Alt+F4 arrive as user closings and become a hide, so the
      // instance and its settings survive; other close reasons fall through and really close the
      // form.
      if (e.CloseReason != CloseReason.UserClosing)
        return;
      e.Cancel = true;
      Hide();
    }

    private void OnEncodeAOCheckedChanged(object sender, EventArgs e)
    {
      // Only the enabled state changes, so values are kept and stay readable while disabled;
      // CoordinateSystem and the background swatch stay enabled either way.
      bool enabled = EncodeAO.Checked;

      NRays.Enabled = enabled;
      Distribution.Enabled = enabled;
      ConeAngle.Enabled = enabled;
      LimitRayDistance.Enabled = enabled;
      Bias.Enabled = enabled;
      AttenA.Enabled = enabled;
      AttenB.Enabled = enabled;
      AttenC.Enabled = enabled;
      Jitter.Enabled = enabled;
      Contrast.Enabled = enabled;
      AllowPureOcclusion.Enabled = enabled;
    }

    private void OnBackgroundColorClick(object sender, EventArgs e)
    {
      // let the user choose a color
      using( System.Windows.Forms.ColorDialog colorDlg = new System.Windows.Forms.ColorDialog() )
      {
        // The swatch is taken from sender rather than the field; this handler is wired only to
        // RadNMBackgroundColor.
        System.Windows.Forms.Panel bufferColorPanel = sender as System.Windows.Forms.Panel;

        colorDlg.Color = bufferColorPanel.BackColor;
        colorDlg.FullOpen = true;

        // Cancelling leaves the swatch color unchanged.
        if( System.Windows.Forms.DialogResult.OK != colorDlg.ShowDialog() )
          return;

        System.Drawing.Color newColor = colorDlg.Color;

        bufferColorPanel.BackColor = newColor;
      }
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void SetDefaultsButton_Click(object sender, EventArgs e)
    {
      // Each value must lie inside its control's Minimum to Maximum range, or assigning Value
      // throws; for example, 162 lies within ConeAngle's 0.5 to 179.5, and p1 = 1 meets AttenA's
      // minimum of 1.
      int rays = 128;
      float bias = 0.08f;
      float coneAngle = 162.0f;
      float p1 = 1.0f;
      float p2 = 0.0f;
      NRays.Value = (decimal)rays;
      // CheckedChanged fires only if this flips the box from unchecked, and that handler then
      // re-enables the ray controls.
      EncodeAO.Checked = true;
      Distribution.SelectedIndex = 0;
      // 0.08f converts to the decimal 0.08, inside Bias's 0 to 1 range.
      Bias.Value = (decimal)bias;
      ConeAngle.Value = (decimal)coneAngle;
      LimitRayDistance.Checked = false;
      Jitter.Checked = false;
      AttenA.Value = (decimal)p1;
      AttenB.Value = (decimal)p2;
      AttenC.Value = (decimal)p2;
      // Index 2 selects the third entry, AliB; index 0 above selects Uniform.
      CoordinateSystem.SelectedIndex = 2;
      Contrast.Value = (decimal)p1;
      AllowPureOcclusion.Checked = false;
      // Opaque black, the same as the swatch's designer color.
      System.Drawing.Color DefaultBackgroundColor = System.Drawing.Color.FromArgb((int)(255), (int)(0), (int)(0), (int)(0));
      RadNMBackgroundColor.BackColor = DefaultBackgroundColor;
    }
  }
}
