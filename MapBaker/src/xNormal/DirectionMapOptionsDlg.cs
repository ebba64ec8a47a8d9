using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace xNormal
{
    sealed partial class DirectionMapOptionsDlg : Form
    {
        private unsafe PluginManager* m_pPM;

        // Same order as the Normalization combo's items.
        internal enum VDMNormalizationType { k_nvtInteractive, k_nvtManual, k_nvtRaw }

        //constructor, destructor
        public unsafe DirectionMapOptionsDlg(PluginManager* pm)
        {
            try
            {
                //gui
                this.InitializeComponent();

                //plugin manager
                this.m_pPM = pm;

                //set text
                this.SetLocalization();

                //default options
                this.Normalization.SelectedIndex = 0;
            }
            catch
            {
                // If setup throws, release whatever InitializeComponent already created before
                // rethrowing, since the caller never gets the instance to dispose.
                base.Dispose(true);
                throw;
            }
        }

        void SetLocalization()
        {
            Localization.Localize(this);
        }
        
        //destroys UI elements
        protected override sealed void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally makes sure the base form is disposed even if releasing the
                    // components container throws.
                    this.chp();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
        private void chp()
        {
            System.ComponentModel.Container pUpDwnComponents1 = this.components;
            if (pUpDwnComponents1 != null)
            {
                pUpDwnComponents1.Dispose();
            }
        }

        //don't destroy on close, just hide
        private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and its settings alive so the owner can read
            // them and show it again; a user close, including the Close button, only hides it.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            this.Hide();
        }

        //preview pane background color
        private void OnBackgroundColorClick(object sender, EventArgs e)
        {
            Panel pPnlBackgroundColor = sender as Panel;
            using (ColorDialog pCD = new ColorDialog())
            {
                // Starting the picker from the panel's current colour lets a cancelled dialog
                // leave the colour unchanged.
                pCD.Color = pPnlBackgroundColor.BackColor;
                pCD.AllowFullOpen = true;
                pCD.FullOpen = true;
                if (pCD.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                pPnlBackgroundColor.BackColor = pCD.Color;
            }
        }

        //display controls for normalization bounds
        private void OnNormalizationChanged(object sender, EventArgs e)
        {
            // Only the "Manual" entry shows the min/max panel; this assumes the combo item order
            // matches VDMNormalizationType, so reordering the Items list changes which entry
            // reveals the bounds.
            this.MinMaxPanel.Visible = this.Normalization.SelectedIndex == (int)VDMNormalizationType.k_nvtManual;
        }

        //buttons
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void SetDefaultsButton_Click(object pSender, EventArgs pArgs)
        {
            const float k_fMinDisplacementDefault = (float)0;
            const float k_fMaxDisplacementDefault = (float)100;

            //swizzle coordinates
            SwizzleNormalmapX.SelectedIndex = 0;
            // Indices 0, 2 and 4 pick "X+", "Y+" and "Z+" from each combo's item list, giving the
            // identity axis mapping.
            SwizzleNormalmapY.SelectedIndex = 2;
            SwizzleNormalmapZ.SelectedIndex = 4;

            //tangent space
            TangentSpace.Checked = false;

            //background color
            VDMBackgroundColor.BackColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);

            //normalize options
            Normalization.SelectedIndex = 0;

            //d_min
            this.NormalizeMin.Value = (decimal)k_fMinDisplacementDefault;

            //d_max
            this.NormalizeMax.Value = (decimal)k_fMaxDisplacementDefault;
        }
    }
}
