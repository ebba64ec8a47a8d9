using System;
using System.Drawing;
using System.Windows.Forms;
namespace xNormal {
	internal sealed partial class WireframeAndRayFailsOptionsDlg : System.Windows.Forms.Form {
		System.Windows.Forms.PictureBox pictureBox1;
		System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		internal System.Windows.Forms.CheckBox RenderWireframeChk;
		System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		internal System.Windows.Forms.CheckBox RenderRayFailsChk;
		System.Windows.Forms.FlowLayoutPanel WireframeColFlowPanel;
		internal System.Windows.Forms.Label WireframeColLabel;
		internal System.Windows.Forms.Panel WireframeColPanel;
		System.Windows.Forms.FlowLayoutPanel RayFailFlowPanel;
		internal System.Windows.Forms.Label RayFailColLabel;
		internal System.Windows.Forms.Panel RayFailColPanel;
		internal System.Windows.Forms.Label label1;
		internal System.Windows.Forms.Panel CWColPanel;
		internal System.Windows.Forms.Label SeamLabel;
		internal System.Windows.Forms.Panel SeamColPanel;
		System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		internal System.Windows.Forms.Label BackgroundColorLabel;
		internal System.Windows.Forms.Panel WireBackgroundColor;
		System.Windows.Forms.Button CloseButton;
		System.Windows.Forms.Button SetDefaultsButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		System.ComponentModel.Container components = null;

		unsafe PluginManager* m_pPM;

		public unsafe WireframeAndRayFailsOptionsDlg(PluginManager* pm) {
			try {
				//
				// Required for Windows Form Designer support.
				//
				InitializeComponent();
				m_pPM = pm;
				SetLocalization();
			} catch {
				Dispose();
				throw;
			}
		}

		void SetLocalization() {
			// The designer left its class name as the title: the English title, then the language's texts.
			Text = "Wireframe and ray fails options";
			Localization.Localize(this);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WireframeAndRayFailsOptionsDlg));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.RenderWireframeChk = new System.Windows.Forms.CheckBox();
			this.RenderRayFailsChk = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.BackgroundColorLabel = new System.Windows.Forms.Label();
			this.WireBackgroundColor = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.WireframeColFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.WireframeColLabel = new System.Windows.Forms.Label();
			this.WireframeColPanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.CWColPanel = new System.Windows.Forms.Panel();
			this.SeamLabel = new System.Windows.Forms.Label();
			this.SeamColPanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.RayFailFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.RayFailColLabel = new System.Windows.Forms.Label();
			this.RayFailColPanel = new System.Windows.Forms.Panel();
			this.CloseButton = new System.Windows.Forms.Button();
			this.SetDefaultsButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.WireframeColFlowPanel.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.RayFailFlowPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(3, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.tableLayoutPanel1.SetRowSpan(this.pictureBox1, 2);
			this.pictureBox1.Size = new System.Drawing.Size(120, 120);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// RenderWireframeChk
			// 
			this.RenderWireframeChk.AutoSize = true;
			this.RenderWireframeChk.BackColor = System.Drawing.Color.Transparent;
			this.RenderWireframeChk.Checked = true;
			this.RenderWireframeChk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.RenderWireframeChk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RenderWireframeChk.Location = new System.Drawing.Point(3, 3);
			this.RenderWireframeChk.Name = "RenderWireframeChk";
			this.RenderWireframeChk.Size = new System.Drawing.Size(252, 24);
			this.RenderWireframeChk.TabIndex = 1;
			this.RenderWireframeChk.Text = "Render wireframe";
			this.RenderWireframeChk.UseVisualStyleBackColor = false;
			this.RenderWireframeChk.CheckedChanged += new System.EventHandler(this.OnRenderWireframeChkChanged);
			// 
			// RenderRayFailsChk
			// 
			this.RenderRayFailsChk.AutoSize = true;
			this.RenderRayFailsChk.BackColor = System.Drawing.Color.Transparent;
			this.RenderRayFailsChk.Checked = true;
			this.RenderRayFailsChk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.RenderRayFailsChk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RenderRayFailsChk.Location = new System.Drawing.Point(3, 3);
			this.RenderRayFailsChk.Name = "RenderRayFailsChk";
			this.RenderRayFailsChk.Size = new System.Drawing.Size(252, 24);
			this.RenderRayFailsChk.TabIndex = 2;
			this.RenderRayFailsChk.Text = "Render ray fails";
			this.RenderRayFailsChk.UseVisualStyleBackColor = false;
			this.RenderRayFailsChk.CheckedChanged += new System.EventHandler(this.OnRenderRayFailsChkChanged);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(11, 17);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(390, 200);
			this.tableLayoutPanel1.TabIndex = 3;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.BackgroundColorLabel);
			this.flowLayoutPanel1.Controls.Add(this.WireBackgroundColor);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(129, 135);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(252, 23);
			this.flowLayoutPanel1.TabIndex = 3;
			// 
			// BackgroundColorLabel
			// 
			this.BackgroundColorLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.BackgroundColorLabel.AutoSize = true;
			this.BackgroundColorLabel.Location = new System.Drawing.Point(3, 4);
			this.BackgroundColorLabel.Name = "BackgroundColorLabel";
			this.BackgroundColorLabel.Size = new System.Drawing.Size(91, 13);
			this.BackgroundColorLabel.TabIndex = 0;
			this.BackgroundColorLabel.Text = "Background color";
			this.BackgroundColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WireBackgroundColor
			// 
			this.WireBackgroundColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.WireBackgroundColor.BackColor = System.Drawing.Color.Black;
			this.WireBackgroundColor.Location = new System.Drawing.Point(100, 3);
			this.WireBackgroundColor.Name = "WireBackgroundColor";
			this.WireBackgroundColor.Size = new System.Drawing.Size(30, 15);
			this.WireBackgroundColor.TabIndex = 1;
			this.WireBackgroundColor.Click += new System.EventHandler(this.OnColorClick);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.RenderWireframeChk, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.WireframeColFlowPanel, 0, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(129, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(258, 60);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// WireframeColFlowPanel
			// 
			this.WireframeColFlowPanel.Controls.Add(this.WireframeColLabel);
			this.WireframeColFlowPanel.Controls.Add(this.WireframeColPanel);
			this.WireframeColFlowPanel.Controls.Add(this.label1);
			this.WireframeColFlowPanel.Controls.Add(this.CWColPanel);
			this.WireframeColFlowPanel.Controls.Add(this.SeamLabel);
			this.WireframeColFlowPanel.Controls.Add(this.SeamColPanel);
			this.WireframeColFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WireframeColFlowPanel.Location = new System.Drawing.Point(3, 33);
			this.WireframeColFlowPanel.Name = "WireframeColFlowPanel";
			this.WireframeColFlowPanel.Size = new System.Drawing.Size(252, 24);
			this.WireframeColFlowPanel.TabIndex = 2;
			// 
			// WireframeColLabel
			// 
			this.WireframeColLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.WireframeColLabel.AutoSize = true;
			this.WireframeColLabel.Location = new System.Drawing.Point(3, 4);
			this.WireframeColLabel.Name = "WireframeColLabel";
			this.WireframeColLabel.Size = new System.Drawing.Size(31, 13);
			this.WireframeColLabel.TabIndex = 0;
			this.WireframeColLabel.Text = "Color";
			this.WireframeColLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WireframeColPanel
			// 
			this.WireframeColPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.WireframeColPanel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.WireframeColPanel.Location = new System.Drawing.Point(40, 3);
			this.WireframeColPanel.Name = "WireframeColPanel";
			this.WireframeColPanel.Size = new System.Drawing.Size(30, 15);
			this.WireframeColPanel.TabIndex = 1;
			this.WireframeColPanel.Click += new System.EventHandler(this.OnColorClick);
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(76, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(25, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "CW";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CWColPanel
			// 
			this.CWColPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.CWColPanel.BackColor = System.Drawing.Color.DodgerBlue;
			this.CWColPanel.Location = new System.Drawing.Point(107, 3);
			this.CWColPanel.Name = "CWColPanel";
			this.CWColPanel.Size = new System.Drawing.Size(30, 15);
			this.CWColPanel.TabIndex = 1;
			this.CWColPanel.Click += new System.EventHandler(this.OnColorClick);
			// 
			// SeamLabel
			// 
			this.SeamLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.SeamLabel.AutoSize = true;
			this.SeamLabel.Location = new System.Drawing.Point(143, 4);
			this.SeamLabel.Name = "SeamLabel";
			this.SeamLabel.Size = new System.Drawing.Size(34, 13);
			this.SeamLabel.TabIndex = 2;
			this.SeamLabel.Text = "Seam";
			this.SeamLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SeamColPanel
			// 
			this.SeamColPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.SeamColPanel.BackColor = System.Drawing.Color.Lime;
			this.SeamColPanel.Location = new System.Drawing.Point(183, 3);
			this.SeamColPanel.Name = "SeamColPanel";
			this.SeamColPanel.Size = new System.Drawing.Size(30, 15);
			this.SeamColPanel.TabIndex = 3;
			this.SeamColPanel.Click += new System.EventHandler(this.OnColorClick);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Controls.Add(this.RayFailFlowPanel, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.RenderRayFailsChk, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(129, 69);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(258, 60);
			this.tableLayoutPanel3.TabIndex = 2;
			// 
			// RayFailFlowPanel
			// 
			this.RayFailFlowPanel.Controls.Add(this.RayFailColLabel);
			this.RayFailFlowPanel.Controls.Add(this.RayFailColPanel);
			this.RayFailFlowPanel.Location = new System.Drawing.Point(3, 33);
			this.RayFailFlowPanel.Name = "RayFailFlowPanel";
			this.RayFailFlowPanel.Size = new System.Drawing.Size(252, 23);
			this.RayFailFlowPanel.TabIndex = 3;
			// 
			// RayFailColLabel
			// 
			this.RayFailColLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.RayFailColLabel.AutoSize = true;
			this.RayFailColLabel.Location = new System.Drawing.Point(3, 4);
			this.RayFailColLabel.Name = "RayFailColLabel";
			this.RayFailColLabel.Size = new System.Drawing.Size(31, 13);
			this.RayFailColLabel.TabIndex = 0;
			this.RayFailColLabel.Text = "Color";
			this.RayFailColLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// RayFailColPanel
			// 
			this.RayFailColPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.RayFailColPanel.BackColor = System.Drawing.Color.OrangeRed;
			this.RayFailColPanel.Location = new System.Drawing.Point(40, 3);
			this.RayFailColPanel.Name = "RayFailColPanel";
			this.RayFailColPanel.Size = new System.Drawing.Size(30, 15);
			this.RayFailColPanel.TabIndex = 1;
			this.RayFailColPanel.Click += new System.EventHandler(this.OnColorClick);
			// 
			// CloseButton
			// 
			this.CloseButton.Location = new System.Drawing.Point(238, 238);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(94, 33);
			this.CloseButton.TabIndex = 4;
			this.CloseButton.Text = "&Close";
			this.CloseButton.UseVisualStyleBackColor = true;
			this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// SetDefaultsButton
			// 
			this.SetDefaultsButton.Location = new System.Drawing.Point(83, 238);
			this.SetDefaultsButton.Name = "SetDefaultsButton";
			this.SetDefaultsButton.Size = new System.Drawing.Size(94, 33);
			this.SetDefaultsButton.TabIndex = 4;
			this.SetDefaultsButton.Text = "Set defaults";
			this.SetDefaultsButton.UseVisualStyleBackColor = true;
			this.SetDefaultsButton.Click += new System.EventHandler(this.SetDefaultsButton_Click);
			// 
			// WireframeAndRayFailsOptionsDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(414, 283);
			this.Controls.Add(this.SetDefaultsButton);
			this.Controls.Add(this.CloseButton);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "WireframeAndRayFailsOptionsDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "WireframeAndRayFailsOptionsDlg";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.WireframeColFlowPanel.ResumeLayout(false);
			this.WireframeColFlowPanel.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.RayFailFlowPanel.ResumeLayout(false);
			this.RayFailFlowPanel.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		void OnRenderWireframeChkChanged(object sender, EventArgs e) {
			WireframeColFlowPanel.Visible = RenderWireframeChk.Checked;
		}

		void OnRenderRayFailsChkChanged(object sender, EventArgs e) {
			RayFailFlowPanel.Visible = RenderRayFailsChk.Checked;
		}

		void OnColorClick(object sender, EventArgs e) {
			System.Windows.Forms.Panel p = sender as System.Windows.Forms.Panel;

			using( System.Windows.Forms.ColorDialog dlg = new System.Windows.Forms.ColorDialog() ) {
				dlg.Color = p.BackColor;
				dlg.FullOpen = true; // for conveniant color selection
				if( System.Windows.Forms.DialogResult.OK != dlg.ShowDialog() ) 
					return;

				Color c = dlg.Color;
				p.BackColor = c;
			}
		}

		void OnFormClosing(object sender, FormClosingEventArgs e) {
			if (e.CloseReason != CloseReason.UserClosing)
				return;
			e.Cancel = true;
			Hide();
		}

		void CloseButton_Click(object sender, EventArgs e) {
			Close();
		}

		void SetDefaultsButton_Click(object sender, EventArgs e) {
			RenderWireframeChk.Checked = true;
			Color c = Color.FromArgb(255, 0xff, 0xff, 0xff);
			this.WireframeColPanel.BackColor = c;
			Color c1 = Color.FromArgb(255, 0x00, 0x00, 0xff);
			this.CWColPanel.BackColor = c1;
			Color c2 = Color.FromArgb(255, 0x00, 0xff, 0x00);
			this.SeamColPanel.BackColor = c2;
			RenderRayFailsChk.Checked = true;
			Color c3 = Color.FromArgb(255, 0xff, 0x00, 0x00);
			this.RayFailColPanel.BackColor = c3;
			Color c4 = Color.FromArgb(255, 0x00, 0x00, 0x00);
			this.WireBackgroundColor.BackColor = c4;
		}
	}
}
