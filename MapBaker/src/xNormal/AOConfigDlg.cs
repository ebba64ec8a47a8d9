/*
 * Backs the ambient-occlusion settings dialog whose controls hold the values; a user close only
 * hides the form, so those values outlive each showing. The color buttons keep their chosen color
 * in BackColor, and the defaults button overwrites every setting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace xNormal
{
	sealed internal partial class AOConfigDlg : Form
	{
		unsafe private PluginManager* m_pPM;

		public unsafe AOConfigDlg(PluginManager* pm)
		{
			// Controls must exist before Localize can reach them.
			InitializeComponent();
			m_pPM = pm;
			Localization.Localize(this);
		}

		#region Form code

		private void OnClosing(object sender, FormClosingEventArgs e)
		{
			// Other close reasons, such as the application exiting, still let the form close.
			if(e.CloseReason == CloseReason.UserClosing) {
				e.Cancel = true;
				Hide();
			}
		}

		/// <summary>
		/// All three color buttons share this handler; cancelling the picker leaves the button's
		/// color unchanged.
		/// </summary>
		private void OnMinMaxClick(object sender, EventArgs e)
		{
			Button button = sender as Button;

			System.Windows.Forms.ColorDialog dlg = null;

			try
			{
				dlg=new System.Windows.Forms.ColorDialog();
				dlg.Color = button.BackColor;
				dlg.AllowFullOpen = true;
				dlg.FullOpen = true;

				if(DialogResult.OK!=dlg.ShowDialog()) {
					return;
				}

				Color col = dlg.Color;
				button.BackColor = col;
			}
			finally { dlg.Dispose(); }
		}

		#endregion Form code

		private void CloseButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void SetDefaultsButton_Click(object sender, EventArgs e)
		{
			// Every value must fall within its control's Minimum and Maximum, or the Value setter
			// throws.
			int numRays = 128;
			float bias = 0.08f;
			float coneAngle = 162;
			float attenA = 1;
			float attenB = 0;
			float attenC = 0;

			NRays.Value = numRays;
			Distribution.SelectedIndex = 0;
			OccCol.BackColor = Color.FromArgb(255,   0,   0,   0);
			UnoccCol.BackColor = Color.FromArgb(255, 255, 255, 255);
			// The float-to-decimal cast rounds to seven significant digits, so 0.08f becomes
			// exactly 0.08.
			Bias.Value = (decimal)bias;
			ConeAngle.Value = (decimal)coneAngle;
			LimitRayDistance.Checked = false;
			AttenA.Value = (decimal)attenA;
			AttenB.Value = (decimal)attenB;
			AttenC.Value = (decimal)attenC;
			Jitter.Checked = false;
			IgnoreBackHits.Checked = false;
			AllowPureOccluded.Checked = true;
			AOBackgroundCol.BackColor = Color.FromArgb(255, 255, 255, 255);
		}
	}
}
