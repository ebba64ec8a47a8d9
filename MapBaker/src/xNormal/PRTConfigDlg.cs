/*
 * A settings dialog for PRT ray options: ray count, bias, cone angle, distance limit, jitter,
 * normalization, threshold and background color, each held in a control exposed as an internal
 * field. A user close only hides the form, so one instance keeps its values across showings. The
 * Set defaults button rewrites all eight of these controls, and clicking the color panel opens a
 * color picker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace xNormal
{
    sealed partial class PRTConfigDlg : Form
    {
        unsafe PluginManager* m_pPM;

        /// <summary>
        /// If building or localizing the controls throws, the partly built form is disposed before
        /// the exception is rethrown, so no half-made window handle lingers.
        /// </summary>
        public unsafe PRTConfigDlg(PluginManager* pm)
        {
            try
            {
                InitializeComponent();
                m_pPM = pm;
                // Runs after InitializeComponent so the controls already exist when the form is
                // passed to Localize.
                SetLocalization();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        void SetLocalization()
        {
            Localization.Localize(this);
        }

        /// <summary>
        /// The components container owns the tooltip; it is freed only on an explicit dispose, and
        /// base.Dispose sits in finally so it runs even if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    System.ComponentModel.IContainer icomponents = components;
                    if (icomponents != null)
                        icomponents.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Cancelling a user close keeps this instance and its control values alive, so the dialog can
        /// be shown again with the user's last settings; only Hide runs.
        /// </summary>
        void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Other close reasons, such as the owner closing, fall through and let the form close
            // for real.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// The panel that was clicked supplies both the starting color and the target, so a
        /// cancelled dialog leaves its color untouched.
        /// </summary>
        void OnBackgroundColorClick(object sender, EventArgs e)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                System.Windows.Forms.Panel p = sender as System.Windows.Forms.Panel;
                cd.Color = p.BackColor;
                cd.FullOpen = true;
                if (DialogResult.OK != cd.ShowDialog())
                    return;
                Color c = cd.Color;
                p.BackColor = c;
            }
        }

        void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        void SetDefaultsButton_Click(object sender, EventArgs e)
        {
            // Each value must fit its control's range or setting Value throws: NRays 8..8192, Bias
            // and Threshold up to 1.0, and ConeAngle 0.5..179.5, so 179.5 sits exactly on its
            // upper limit.
            int nRays = 128;
            float bias = 0.080f;
            float fConeAngle = 179.50f;
            float fThreshold = 0.005f;
            {
                decimal d = (decimal)nRays;
                this.NRays.Value = d;
            }
            {
                decimal d = (decimal)bias;
                this.Bias.Value = d;
            }
            {
                decimal d = (decimal)fConeAngle;
                this.ConeAngle.Value = d;
            }
            this.LimitRayDistance.Checked = false;
            this.Jitter.Checked = false;
            this.NormalizePRT.Checked = true;
            {
                decimal d = (decimal)fThreshold;
                this.Threshold.Value = d;
            }
            Color c = Color.FromArgb(255, (int)0, (int)0, (int)0);
            this.PRTBackgroundColor.BackColor = c;
        }

        #region Windows.Forms designer
        internal System.Windows.Forms.CheckBox NormalizePRT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        internal System.Windows.Forms.NumericUpDown Bias;
        private System.Windows.Forms.Label BiasLabel;
        internal System.Windows.Forms.Label RaysPerSampleLabel;
        internal System.Windows.Forms.NumericUpDown NRays;
        private System.Windows.Forms.Label ConeAngleLabel;
        internal System.Windows.Forms.NumericUpDown ConeAngle;
        internal System.Windows.Forms.CheckBox LimitRayDistance;
        internal System.Windows.Forms.CheckBox Jitter;
        private System.Windows.Forms.ToolTip toolTip1;
        internal System.Windows.Forms.Label ThresholdLabel;
        internal System.Windows.Forms.NumericUpDown Threshold;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label BackgroundColorLabel;
        internal System.Windows.Forms.Panel PRTBackgroundColor;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button SetDefaultsButton;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Decimal arrays keep the scale in bits 16-23 of the last int, so {5,0,0,327680} is 5 with
        /// scale 5, giving 0.00005.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PRTConfigDlg));
            this.NormalizePRT = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Bias = new System.Windows.Forms.NumericUpDown();
            this.BiasLabel = new System.Windows.Forms.Label();
            this.RaysPerSampleLabel = new System.Windows.Forms.Label();
            this.NRays = new System.Windows.Forms.NumericUpDown();
            this.ConeAngleLabel = new System.Windows.Forms.Label();
            this.ConeAngle = new System.Windows.Forms.NumericUpDown();
            this.LimitRayDistance = new System.Windows.Forms.CheckBox();
            this.ThresholdLabel = new System.Windows.Forms.Label();
            this.Threshold = new System.Windows.Forms.NumericUpDown();
            this.Jitter = new System.Windows.Forms.CheckBox();
            this.BackgroundColorLabel = new System.Windows.Forms.Label();
            this.PRTBackgroundColor = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SetDefaultsButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NRays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // NormalizePRT
            // 
            this.NormalizePRT.AutoSize = true;
            this.NormalizePRT.BackColor = System.Drawing.Color.Transparent;
            this.NormalizePRT.Checked = true;
            this.NormalizePRT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan(this.NormalizePRT, 2);
            this.NormalizePRT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NormalizePRT.Location = new System.Drawing.Point(123, 78);
            this.NormalizePRT.Name = "NormalizePRT";
            this.NormalizePRT.Size = new System.Drawing.Size(214, 19);
            this.NormalizePRT.TabIndex = 84;
            this.NormalizePRT.Text = "Normalize PRT";
            this.NormalizePRT.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.Bias, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.NormalizePRT, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.BiasLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.RaysPerSampleLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.NRays, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ConeAngleLabel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ConeAngle, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LimitRayDistance, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ThresholdLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.Threshold, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.Jitter, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.BackgroundColorLabel, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.PRTBackgroundColor, 3, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(107, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(440, 130);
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
            this.Bias.Location = new System.Drawing.Point(123, 28);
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
            this.BiasLabel.Location = new System.Drawing.Point(3, 25);
            this.BiasLabel.Name = "BiasLabel";
            this.BiasLabel.Size = new System.Drawing.Size(114, 25);
            this.BiasLabel.TabIndex = 90;
            this.BiasLabel.Text = "Bias";
            this.BiasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // ConeAngleLabel
            // 
            this.ConeAngleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConeAngleLabel.Location = new System.Drawing.Point(223, 25);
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
            this.ConeAngle.Location = new System.Drawing.Point(343, 28);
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
            this.LimitRayDistance.Location = new System.Drawing.Point(123, 53);
            this.LimitRayDistance.Name = "LimitRayDistance";
            this.LimitRayDistance.Size = new System.Drawing.Size(214, 19);
            this.LimitRayDistance.TabIndex = 9;
            this.LimitRayDistance.Text = "Limit ray distance";
            this.LimitRayDistance.UseVisualStyleBackColor = true;
            // 
            // ThresholdLabel
            // 
            this.ThresholdLabel.Location = new System.Drawing.Point(3, 100);
            this.ThresholdLabel.Name = "ThresholdLabel";
            this.ThresholdLabel.Size = new System.Drawing.Size(114, 25);
            this.ThresholdLabel.TabIndex = 65;
            this.ThresholdLabel.Text = "Threshold";
            this.ThresholdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Threshold
            // 
            this.Threshold.AutoSize = true;
            this.Threshold.BackColor = System.Drawing.Color.DimGray;
            this.Threshold.DecimalPlaces = 6;
            this.Threshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Threshold.ForeColor = System.Drawing.Color.White;
            this.Threshold.Increment = new decimal(new int[] {
            5,
            0,
            0,
            327680});
            this.Threshold.Location = new System.Drawing.Point(123, 103);
            this.Threshold.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.Threshold.Name = "Threshold";
            this.Threshold.Size = new System.Drawing.Size(94, 20);
            this.Threshold.TabIndex = 7;
            this.Threshold.Value = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            // 
            // Jitter
            // 
            this.Jitter.AutoSize = true;
            this.Jitter.Location = new System.Drawing.Point(343, 53);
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
            this.BackgroundColorLabel.Location = new System.Drawing.Point(223, 100);
            this.BackgroundColorLabel.Name = "BackgroundColorLabel";
            this.BackgroundColorLabel.Size = new System.Drawing.Size(114, 30);
            this.BackgroundColorLabel.TabIndex = 91;
            this.BackgroundColorLabel.Text = "Background color";
            this.BackgroundColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PRTBackgroundColor
            // 
            this.PRTBackgroundColor.BackColor = System.Drawing.Color.Black;
            this.PRTBackgroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PRTBackgroundColor.Location = new System.Drawing.Point(343, 103);
            this.PRTBackgroundColor.Name = "PRTBackgroundColor";
            this.PRTBackgroundColor.Size = new System.Drawing.Size(94, 24);
            this.PRTBackgroundColor.TabIndex = 92;
            this.PRTBackgroundColor.Click += new System.EventHandler(this.OnBackgroundColorClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(89, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 86;
            this.pictureBox1.TabStop = false;
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(323, 165);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(100, 38);
            this.CloseButton.TabIndex = 87;
            this.CloseButton.Text = "&Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // SetDefaultsButton
            // 
            this.SetDefaultsButton.Location = new System.Drawing.Point(142, 165);
            this.SetDefaultsButton.Name = "SetDefaultsButton";
            this.SetDefaultsButton.Size = new System.Drawing.Size(100, 38);
            this.SetDefaultsButton.TabIndex = 88;
            this.SetDefaultsButton.Text = "Set defaults";
            this.SetDefaultsButton.UseVisualStyleBackColor = true;
            this.SetDefaultsButton.Click += new System.EventHandler(this.SetDefaultsButton_Click);
            // 
            // PRTConfigDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(564, 215);
            this.Controls.Add(this.SetDefaultsButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PRTConfigDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRT-p / PRT-n";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NRays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
