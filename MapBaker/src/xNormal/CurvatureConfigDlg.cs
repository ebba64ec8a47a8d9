/*
 * Curvature options dialog: the constructor builds the controls and then localizes them, a user
 * close hides the form instead of destroying it so the settings stay on the form's controls, the
 * color panel opens a picker, and Set defaults resets every control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace xNormal
{
	// The Config dialog
	public partial class CurvatureConfigDlg : Form
	{
		// Plugin Manager
		unsafe PluginManager* m_pPM;

		public unsafe CurvatureConfigDlg(PluginManager *pm)
		{
			InitializeComponent();
			m_pPM = pm;
			// Runs after InitializeComponent so that the controls exist when they are localized.
			SetLocalization();
		}

		void SetLocalization()
		{
			Localization.Localize(this);
		}

		void OnFormClosing(Object sender, FormClosingEventArgs e)
		{
			// Only user closes are turned into a hide; other close reasons proceed normally.
			if (e.CloseReason != CloseReason.UserClosing)
				return;
			e.Cancel = true;
			this.Hide();
		}

		void OnBackgroundColClock(Object sender, EventArgs e)
		{
			Panel panel = sender as System.Windows.Forms.Panel;
			using(ColorDialog colordlg = new ColorDialog())
			{
				colordlg.Color = panel.BackColor;
				colordlg.FullOpen = true;
				colordlg.AllowFullOpen = true;
				// If the picker is cancelled, the panel keeps its old color.
				if(DialogResult.OK != colordlg.ShowDialog())
				return;
			Color col = colordlg.Color;
			panel.BackColor = col;
			}
		}
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void SetDefaultButton_Click(object sender, EventArgs e)
		{
			
			// Set default values here
			int rays=128;
			float ratio=162;
			float bias=0.0001f;
			float searchdist=1.0f;
			Color backgroundcol = Color.FromArgb(255,0,0,0);
			NRays.Value = rays;
			Jitter.Checked = false;
			// This value lies within ConeAngle's 0.5 to 179.5 range and Bias's 0.00000000001 to 1
			// range, so the assignments stay within the control limits.
			ConeAngle.Value = (decimal)ratio;
			Bias.Value = (decimal)bias;
			Algorithm.SelectedIndex = 0;
			// The defaults select "Average" for Algorithm, "Cosine" for Distribution and "Three
			// colors" for ToneMapping.
			Distribution.SelectedIndex = 1;
			SearchDistance.Value = (decimal)searchdist;
			ToneMapping.SelectedIndex = 2;
			Smoothing.Checked = true;
			CurvBackgroundColor.BackColor = backgroundcol;

		}
	} // end of class
} // end of namespace
