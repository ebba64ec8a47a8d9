/*
 * Lets the user pick one grey level, starting the slider at the given colour's red channel; the
 * pick is read back from the public ColorPanel.BackColor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace xNormal
{
	// Grey level picker of the height map to occlusion map tool: a slider 0..255 sets ColorPanel's
	// grey, OK returns DialogResult.OK.
	internal sealed class GrayscaleColorPickerDlg : Form
	{
		public Panel ColorPanel;
		private TrackBar Level;

		public GrayscaleColorPickerDlg(Color col)
		{
			ColorPanel = new Panel();
			ColorPanel.Dock = DockStyle.Top;
			ColorPanel.BorderStyle = BorderStyle.FixedSingle;
			ColorPanel.Height = 40;
			ColorPanel.BackColor = col;
			Level = new TrackBar();
			Level.Dock = DockStyle.Top;
			Level.Maximum = 255;
			Level.TickFrequency = 16;
			// Set before the ValueChanged handler is attached, so the panel keeps col itself until
			// the slider moves.
			Level.Value = col.R;
			Level.ValueChanged += delegate { ColorPanel.BackColor = Color.FromArgb(Level.Value, Level.Value, Level.Value); };
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(60, 100);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Location = new Point(145, 100);
			// Docking is laid out from the last control added, so ColorPanel takes the top edge
			// and Level sits just under it.
			Controls.AddRange(new Control[] { ok, cancel, Level, ColorPanel });
			AcceptButton = ok;
			CancelButton = cancel;
			Text = "Grey level";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(280, 135);
			// Runs last, so a language table's texts replace the ones set above.
			Localization.Localize(this);
		}
	}
}
