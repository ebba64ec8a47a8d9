/*
 * A Windows Forms dialog for proximity settings: ray count, cone angle, a ray-distance limit and a
 * background color. The constructor builds the controls, keeps the caller's PluginManager pointer
 * and then localizes the built controls. A close by the user is turned into a hide, so the same
 * instance and its internal control values outlive each showing. Clicking the color swatch opens a
 * ColorDialog, and Set defaults rewrites every field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace xNormal
{
    internal sealed class ProximityConfigDlg : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label RaysLabel;
        /// <summary>
        /// Allowed range is 8 to 8192, starting at 128.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown Rays;
        private System.Windows.Forms.Label ConeAngleLabel;
        /// <summary>
        /// Decimal scale 1 gives a range of 0.5 to 179.5, with two decimal places and a start of
        /// 80.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown ConeAngle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        internal System.Windows.Forms.CheckBox LimitRayDistance;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label BackgroundColorLabel;
        internal System.Windows.Forms.Panel ProximityBackgroundColor;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button SetDefaultsButton;
        private System.ComponentModel.Container components;
        /// <summary>
        /// The pointer is stored as passed; Dispose does not release it.
        /// </summary>
        private unsafe PluginManager* m_pPM;

        public unsafe ProximityConfigDlg(PluginManager* pm)
        {
            // Controls must exist before Localize can rewrite their text.
            InitializeComponent();
            m_pPM = pm;
            Localization.Localize(this);
        }

        private void ReleaseComponents()
        {
            if (null != components) {
                ((IDisposable)components).Dispose();
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xNormal.ProximityConfigDlg));
            this.RaysLabel = new System.Windows.Forms.Label();
            this.Rays = new System.Windows.Forms.NumericUpDown();
            this.ConeAngleLabel = new System.Windows.Forms.Label();
            this.ConeAngle = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LimitRayDistance = new System.Windows.Forms.CheckBox();
            this.BackgroundColorLabel = new System.Windows.Forms.Label();
            this.ProximityBackgroundColor = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SetDefaultsButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Rays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();

            // 
            // RaysLabel
            //
            this.RaysLabel.AutoSize = true;
            this.RaysLabel.Dock = DockStyle.Fill;
            this.RaysLabel.Location = new System.Drawing.Point(3, 0);
            this.RaysLabel.Name = "RaysLabel";
            this.RaysLabel.Size = new System.Drawing.Size(114, 25);
            this.RaysLabel.TabIndex = 83;
            this.RaysLabel.Text = "Rays";
            this.RaysLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // Rays
            //
            Rays.BackColor = System.Drawing.Color.DimGray;
            Rays.Dock = DockStyle.Fill;
            Rays.ForeColor = System.Drawing.Color.White;
            Rays.Location = new System.Drawing.Point(123, 3);
            Rays.Maximum = new System.Decimal(new int[] { 8192, 0, 0, 0 });
            Rays.Minimum = new System.Decimal(new int[] { 8, 0, 0, 0 });
            this.Rays.Name = "Rays";
            this.Rays.Size = new System.Drawing.Size(74, 20);
            this.Rays.TabIndex = 2;
            this.Rays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Rays.ThousandsSeparator = true;
            this.Rays.Value = new System.Decimal(new int[] { 128, 0, 0, 0 });

            // 
            // ConeAngleLabel
            //
            this.ConeAngleLabel.AutoSize = true;
            this.ConeAngleLabel.Dock = DockStyle.Fill;
            this.ConeAngleLabel.Location = new System.Drawing.Point(203, 0);
            this.ConeAngleLabel.Name = "ConeAngleLabel";
            this.ConeAngleLabel.Size = new System.Drawing.Size(94, 25);
            this.ConeAngleLabel.TabIndex = 85;
            this.ConeAngleLabel.Text = "Angle";
            this.ConeAngleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // ConeAngle
            //
            ConeAngle.BackColor = System.Drawing.Color.DimGray;
            ConeAngle.DecimalPlaces = 2;
            ConeAngle.Dock = DockStyle.Fill;
            ConeAngle.ForeColor = System.Drawing.Color.White;
            ConeAngle.Location = new System.Drawing.Point(303, 3);
            ConeAngle.Maximum = new System.Decimal(new int[] { 1795, 0, 0, 65536 });
            ConeAngle.Minimum = new System.Decimal(new int[] { 5, 0, 0, 65536 });
            this.ConeAngle.Name = "ConeAngle";
            this.ConeAngle.Size = new System.Drawing.Size(99, 20);
            this.ConeAngle.TabIndex = 3;
            ConeAngle.Value = new System.Decimal(new int[] { 80, 0, 0, 0 });

            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            tableLayoutPanel1.Controls.Add(this.RaysLabel, 0, 0);
            tableLayoutPanel1.Controls.Add(this.ConeAngle, 3, 0);
            tableLayoutPanel1.Controls.Add(this.ConeAngleLabel, 2, 0);
            tableLayoutPanel1.Controls.Add(this.Rays, 1, 0);
            tableLayoutPanel1.Controls.Add(this.LimitRayDistance, 1, 1);
            tableLayoutPanel1.Controls.Add(this.BackgroundColorLabel, 0, 2);
            tableLayoutPanel1.Controls.Add(
                this.ProximityBackgroundColor, 1, 2);
            tableLayoutPanel1.Location = new System.Drawing.Point(95, 12);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tableLayoutPanel1.Size = new System.Drawing.Size(405, 80);
            tableLayoutPanel1.TabIndex = 1;
            tableLayoutPanel1.TabStop = true;

            // 
            // LimitRayDistance
            //
            this.LimitRayDistance.AutoSize = true;
            this.LimitRayDistance.Checked = true;
            this.LimitRayDistance.CheckState = CheckState.Checked;
            tableLayoutPanel1.SetColumnSpan(this.LimitRayDistance, 3);
            this.LimitRayDistance.Location = new System.Drawing.Point(123, 28);
            this.LimitRayDistance.Name = "LimitRayDistance";
            this.LimitRayDistance.Size = new System.Drawing.Size(107, 17);
            this.LimitRayDistance.TabIndex = 6;
            this.LimitRayDistance.Text = "Limit ray distance";
            this.LimitRayDistance.UseVisualStyleBackColor = true;

            // 
            // BackgroundColorLabel
            //
            this.BackgroundColorLabel.AutoSize = true;
            this.BackgroundColorLabel.Dock = DockStyle.Fill;
            this.BackgroundColorLabel.Location = new System.Drawing.Point(3, 50);
            this.BackgroundColorLabel.Name = "BackgroundColorLabel";
            this.BackgroundColorLabel.Size = new System.Drawing.Size(114, 35);
            this.BackgroundColorLabel.TabIndex = 86;
            this.BackgroundColorLabel.Text = "Background color";
            this.BackgroundColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // ProximityBackgroundColor
            //
            this.ProximityBackgroundColor.BackColor = System.Drawing.Color.Black;
            this.ProximityBackgroundColor.Dock = DockStyle.Fill;
            this.ProximityBackgroundColor.Location = new System.Drawing.Point(123, 53);
            this.ProximityBackgroundColor.Name = "ProximityBackgroundColor";
            this.ProximityBackgroundColor.Size = new System.Drawing.Size(74, 29);
            this.ProximityBackgroundColor.TabIndex = 87;
            this.ProximityBackgroundColor.Click += new System.EventHandler(this.OnBackgroundColorClick);

            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;

            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(290, 119);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(106, 36);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "&Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click +=
                new System.EventHandler(this.CloseButton_Click);

            // 
            // SetDefaultsButton
            // 
            this.SetDefaultsButton.Location = new System.Drawing.Point(117, 119);
            this.SetDefaultsButton.Name = "SetDefaultsButton";
            this.SetDefaultsButton.Size = new System.Drawing.Size(106, 36);
            this.SetDefaultsButton.TabIndex = 3;
            this.SetDefaultsButton.Text = "Set defaults";
            this.SetDefaultsButton.UseVisualStyleBackColor = true;
            this.SetDefaultsButton.Click +=
                new System.EventHandler(this.SetDefaultsButton_Click);

            // 
            // ProximityConfigDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(512, 173);
            this.Controls.Add(this.SetDefaultsButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ProximityConfigDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Proximity";
            this.FormClosing +=
                new System.Windows.Forms.FormClosingEventHandler(
                    this.OnClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Rays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConeAngle)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OnClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Other close reasons, such as application exit, go through and close the form.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            // Cancel and hide keep the form and its settings alive for reuse.
            e.Cancel = true;
            this.Hide();
        }

        private void OnBackgroundColorClick(System.Object sender, System.EventArgs e)
        {
            ColorDialog cd = null;
            bool completed = false;

            try {
                Panel panel = sender as Panel;
                cd = new ColorDialog();
                // The swatch's current color seeds the picker; on Cancel the swatch keeps it.
                cd.Color = panel.BackColor;
                cd.FullOpen = true;

                if (DialogResult.OK != cd.ShowDialog()) {
                    completed = true;
                } else {
                    Color color = cd.Color;
                    panel.BackColor = color;
                    completed = true;
                }
            } finally {
                // An exception before completed is set disposes the picker here; normal paths
                // dispose it below.
                if (!completed && null != cd) {
                    cd.Dispose();
                }
            }

            cd.Dispose();
        }

        private void CloseButton_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void SetDefaultsButton_Click(System.Object sender, System.EventArgs e)
        {
            int DefaultRays = 128;
            float DefaultAngle = 80;

            this.Rays.Value = DefaultRays;
            this.ConeAngle.Value = (decimal) (DefaultAngle);
            this.LimitRayDistance.Checked = true;
            // Opaque white, set with alpha 255.
            this.ProximityBackgroundColor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected sealed override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                // The finally still runs base disposal if releasing components throws.
                try {
                    this.ReleaseComponents();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }
    }
}
