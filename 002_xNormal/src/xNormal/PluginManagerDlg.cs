using System;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;

namespace xNormal 
{
	unsafe sealed partial class PluginManagerDlg : Form
	{
		/// <summary>
		/// Not owned here; the caller keeps it alive while the dialog is open.
		/// </summary>
		private PluginManager* m_pPM;
		private xNormalC_SDK_106.IPlugin* m_selPlugin;
		private System.Globalization.NumberFormatInfo m_nfi;
	
		public PluginManagerDlg(PluginManager* pm)
		{
			try 
			{
				InitializeComponent();

				m_pPM = pm;
				m_selPlugin = null;

				// Whole numbers with "." as separator and no grouping, so 1234.5 shows as "1235"
				// whatever the user's culture.
				m_nfi = new System.Globalization.NumberFormatInfo();
				m_nfi.NumberDecimalDigits = 0;
				m_nfi.NumberDecimalSeparator = ".";
				m_nfi.NumberGroupSeparator = "";

				FillPluginList();
                FillGDList();
                FillTBList();
                FillLanguagesList();
				FillVideoMakerList();
				FillTriangulatorList();
			}
			catch
			{
				// If any Fill call throws, the partly built form and its controls are released
				// before the exception reaches the caller.
				base.Dispose(true);
				throw;
			}
		}

		private void OnTabcontrolTabChanged(object sender, EventArgs e)
		{
			ConfigureButton.Enabled = false;
			PluginInfoButton.Enabled = false;
			InfoGroupBox.Visible = false;

			// Clearing every list leaves no plugin selected after a tab switch, matching the
			// disabled buttons and hidden info box above.
			AllPluginsList.SelectedItem = null;

			ImageImportersList.SelectedItem = null;
			ImageExportersList.SelectedItem = null;
			MeshImportersList.SelectedItem = null;
			MeshExportersList.SelectedItem = null;
			RenderersList.SelectedItem = null;
			TBCalculatorsList.SelectedItem = null;
			GraphicDriversList.SelectedItem = null;
			VideoMakersList.SelectedItem = null;
			TriangulatorsList.SelectedItem = null;
		}

		private void PluginInfoButton_Click(object sender, EventArgs e)
		{
			PluginInformationDlg dlg = null;

		 	// Does nothing until a plugin is selected.
		 	if(m_selPlugin != null)
		 	{
		 		dlg = new PluginInformationDlg(m_pPM, m_selPlugin);

		 		try
		 		{
		 			dlg.ShowDialog();
		 		}
		 		finally
		 		{
		 			dlg.Dispose();
		 		}
		 	}
		 }

		private void CloseButton_Click(object sender, EventArgs e) {
			Close();
		}
	}
}
