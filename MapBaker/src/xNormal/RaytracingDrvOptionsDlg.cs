/*
 * Windows Forms dialog whose internal controls RaytracingDrv fills from Ray_Options, shows
 * modally, and reads back after it closes. The Restore defaults button resets the controls to the
 * values in Ray_Options.SetDefaults. Two trackbar handlers keep the percent labels beside GI
 * Quality and GI Radius current. The control ranges limit input: render size 128–8192, GI samples
 * 8–128, GI quality and radius 1–100.
 */
namespace xNormal
{
    internal sealed class RaytracingDrvOptionsDlg : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// NumericUpDown throws when given a value outside its Minimum–Maximum, so a stored size
        /// outside 128–8192 makes Configure fail when it assigns it.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown RenderHeight;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.NumericUpDown RenderWidth;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox Diagnostics;
        internal System.Windows.Forms.CheckBox SoftShadows;
        private System.Windows.Forms.Button button1;
        internal System.Windows.Forms.TrackBar GIRadius;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TrackBar GIQuality;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label GIRadiusValueLabel;
        private System.Windows.Forms.Label GIQualityValueLabel;
        internal System.Windows.Forms.NumericUpDown GISamples;
        private System.Windows.Forms.Label label6;
        private System.ComponentModel.IContainer components;

        public RaytracingDrvOptionsDlg()
        {
            // Every control field is null until this runs.
            InitializeComponent();
        }

        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaytracingDrvOptionsDlg));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GISamples = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.GIRadiusValueLabel = new System.Windows.Forms.Label();
            this.GIQualityValueLabel = new System.Windows.Forms.Label();
            this.GIRadius = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.GIQuality = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SoftShadows = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Diagnostics = new System.Windows.Forms.ComboBox();
            this.RenderHeight = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.RenderWidth = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GISamples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GIRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GIQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RenderHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RenderWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(44, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(220, 165);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.GISamples);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.GIRadiusValueLabel);
            this.groupBox1.Controls.Add(this.GIQualityValueLabel);
            this.groupBox1.Controls.Add(this.GIRadius);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.GIQuality);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.SoftShadows);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Diagnostics);
            this.groupBox1.Controls.Add(this.RenderHeight);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.RenderWidth);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(16, 197);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(276, 330);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            // 
            // GISamples
            // 
            this.GISamples.Location = new System.Drawing.Point(97, 232);
            this.GISamples.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.GISamples.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
            this.GISamples.Name = "GISamples";
            this.GISamples.Size = new System.Drawing.Size(56, 20);
            this.GISamples.TabIndex = 26;
            this.GISamples.Value = new decimal(new int[] { 32, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 234);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "GI Samples";
            this.toolTip1.SetToolTip(this.label6, "Maximum number of global illumination samples... more=smoother results but slower");
            // 
            // GIRadiusValueLabel
            // 
            this.GIRadiusValueLabel.AutoSize = true;
            this.GIRadiusValueLabel.Location = new System.Drawing.Point(217, 185);
            this.GIRadiusValueLabel.Name = "GIRadiusValueLabel";
            this.GIRadiusValueLabel.Size = new System.Drawing.Size(15, 13);
            this.GIRadiusValueLabel.TabIndex = 24;
            this.GIRadiusValueLabel.Text = "%";
            // 
            // GIQualityValueLabel
            // 
            this.GIQualityValueLabel.AutoSize = true;
            this.GIQualityValueLabel.Location = new System.Drawing.Point(217, 130);
            this.GIQualityValueLabel.Name = "GIQualityValueLabel";
            this.GIQualityValueLabel.Size = new System.Drawing.Size(15, 13);
            this.GIQualityValueLabel.TabIndex = 23;
            this.GIQualityValueLabel.Text = "%";
            // 
            // GIRadius
            // 
            this.GIRadius.BackColor = System.Drawing.Color.Lavender;
            this.GIRadius.Location = new System.Drawing.Point(97, 176);
            this.GIRadius.Maximum = 100;
            this.GIRadius.Minimum = 1;
            this.GIRadius.Name = "GIRadius";
            this.GIRadius.Size = new System.Drawing.Size(120, 45);
            this.GIRadius.TabIndex = 22;
            this.GIRadius.TickFrequency = 5;
            this.GIRadius.Value = 1;
            this.GIRadius.ValueChanged += new System.EventHandler(this.OnGIRadiusValuechanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 185);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "GI Radius";
            this.toolTip1.SetToolTip(this.label5, "Global illumination radius sampling");
            // 
            // GIQuality
            // 
            this.GIQuality.BackColor = System.Drawing.Color.Lavender;
            this.GIQuality.Location = new System.Drawing.Point(97, 121);
            this.GIQuality.Maximum = 100;
            this.GIQuality.Minimum = 1;
            this.GIQuality.Name = "GIQuality";
            this.GIQuality.Size = new System.Drawing.Size(120, 45);
            this.GIQuality.TabIndex = 20;
            this.GIQuality.TickFrequency = 5;
            this.GIQuality.Value = 1;
            this.GIQuality.ValueChanged += new System.EventHandler(this.OnGIQualityValuechanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "GI Quality";
            this.toolTip1.SetToolTip(this.label3, "Global illumination quality (%)");
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(30, 273);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(216, 30);
            this.button1.TabIndex = 18;
            this.button1.Text = "Restore defaults";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SoftShadows
            // 
            this.SoftShadows.AutoSize = true;
            this.SoftShadows.Location = new System.Drawing.Point(97, 62);
            this.SoftShadows.Name = "SoftShadows";
            this.SoftShadows.Size = new System.Drawing.Size(90, 17);
            this.SoftShadows.TabIndex = 17;
            this.SoftShadows.Text = "Soft shadows";
            this.SoftShadows.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Diagnostics";
            this.toolTip1.SetToolTip(this.label4, "The render size ( in pixels ) of the raytracing viewport");
            // 
            // Diagnostics
            // 
            this.Diagnostics.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Diagnostics.FormattingEnabled = true;
            this.Diagnostics.Items.AddRange(new object[] {
            "None",
            "Show node depth"});
            this.Diagnostics.Location = new System.Drawing.Point(97, 94);
            this.Diagnostics.Name = "Diagnostics";
            this.Diagnostics.Size = new System.Drawing.Size(151, 21);
            this.Diagnostics.TabIndex = 15;
            // 
            // RenderHeight
            // 
            this.RenderHeight.Location = new System.Drawing.Point(176, 27);
            this.RenderHeight.Maximum = new decimal(new int[] { 8192, 0, 0, 0 });
            this.RenderHeight.Minimum = new decimal(new int[] { 128, 0, 0, 0 });
            this.RenderHeight.Name = "RenderHeight";
            this.RenderHeight.Size = new System.Drawing.Size(56, 20);
            this.RenderHeight.TabIndex = 12;
            this.RenderHeight.Value = new decimal(new int[] { 320, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(158, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "x";
            // 
            // RenderWidth
            // 
            this.RenderWidth.Location = new System.Drawing.Point(97, 27);
            this.RenderWidth.Maximum = new decimal(new int[] { 8192, 0, 0, 0 });
            this.RenderWidth.Minimum = new decimal(new int[] { 128, 0, 0, 0 });
            this.RenderWidth.Name = "RenderWidth";
            this.RenderWidth.Size = new System.Drawing.Size(56, 20);
            this.RenderWidth.TabIndex = 11;
            this.RenderWidth.Value = new decimal(new int[] { 512, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Render size";
            this.toolTip1.SetToolTip(this.label1, "The render size ( in pixels ) of the raytracing viewport");
            // 
            // RaytracingDrvOptionsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(308, 514);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RaytracingDrvOptionsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raytracing graphics driver options";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GISamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GIRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GIQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RenderHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RenderWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Changes only the controls; nothing reaches Ray_Options until the caller copies the
        /// values back after the dialog closes.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Index 0 is the "None" item.
            Diagnostics.SelectedIndex = 0;
            SoftShadows.Checked = false;
            RenderWidth.Value = 512;
            RenderHeight.Value = 320;
            GIQuality.Value = 80;
            GIRadius.Value = 30;
            GISamples.Value = 50;
        }

        /// <summary>
        /// Also fires when the caller sets the loaded value, so 80 shows "80%". A loaded value of 1
        /// matches the designer value, raises no change, and leaves the bare "%".
        /// </summary>
        private void OnGIQualityValuechanged(object sender, System.EventArgs e)
        {
            GIQualityValueLabel.Text = GIQuality.Value.ToString() + "%";
        }

        private void OnGIRadiusValuechanged(object sender, System.EventArgs e)
        {
            GIRadiusValueLabel.Text = GIRadius.Value.ToString() + "%";
        }

        /// <summary>
        /// Disposing components releases the tooltip; base.Dispose runs even if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeComponents();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
