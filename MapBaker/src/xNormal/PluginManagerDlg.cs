using System;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;

namespace xNormal 
{
	/// <summary>
	/// The default plug-ins are kept in the options store as the plug-in's GUID under
	/// "PluginManagerDlg.DefaultGraphicDriver", ".DefaultTBCalculator", ".DefaultVideoMaker" and
	/// ".DefaultTriangulator"; the language under Localization's key.
	/// </summary>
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

		/// <summary>
		/// A list or combo entry: the plug-in (or language code) behind the text shown.
		/// </summary>
		private sealed class Item
		{
			internal readonly object Value;
			private readonly string m_text;

			internal Item(object value, string text)
			{
				Value = value;
				m_text = text;
			}

			public override string ToString()
			{
				return m_text;
			}
		}

		/// <summary>
		/// Every plug-in goes into the All Plugins list, after its category's name, and into the
		/// list of its category.
		/// </summary>
		private void FillPluginList()
		{
			// In the order of ePLUGIN_CATEGORY.
			ListBox[] lists = { ImageImportersList, ImageExportersList, MeshImportersList, MeshExportersList, RenderersList,
				TBCalculatorsList, GraphicDriversList, VideoMakersList, TriangulatorsList };

			foreach(xNormalC_SDK_106.Plugin plugin in Module1.GetManaged<PluginRegistry>(m_pPM).Plugins)
			{
				AllPluginsList.Items.Add(new Item(plugin, "[" + PluginInformationDlg.CategoryText(&Module1.GetPluginNameFromPluginCategory, m_pPM, plugin.Category) + "] " + plugin.Name));
				lists[(int)plugin.Category].Items.Add(new Item(plugin, plugin.Name));
			}
		}

		/// <summary>
		/// Fills a Defaults combo with the plug-ins of one category and selects the one stored under
		/// the combo's name (the first when none is stored or it is gone).
		/// </summary>
		private void FillDefaultList(ComboBox combo, xNormalC_SDK_106.ePLUGIN_CATEGORY category)
		{
			string stored = OptionsStore.Get("PluginManagerDlg." + combo.Name);

			combo.Items.Clear();
			foreach(xNormalC_SDK_106.Plugin plugin in Module1.GetManaged<PluginRegistry>(m_pPM).Plugins)
			{
				if(plugin.Category == category)
				{
					combo.Items.Add(new Item(plugin, plugin.Name));
					if(plugin.GUID.ToString() == stored)
					{
						combo.SelectedIndex = combo.Items.Count - 1;
					}
				}
			}

			if(combo.SelectedIndex < 0 && combo.Items.Count > 0)
			{
				combo.SelectedIndex = 0;
			}
		}

		private void FillGDList()
		{
			FillDefaultList(DefaultGraphicDriver, xNormalC_SDK_106.ePLUGIN_CATEGORY.GraphicsDriver);
		}

		private void FillTBList()
		{
			FillDefaultList(DefaultTBCalculator, xNormalC_SDK_106.ePLUGIN_CATEGORY.TangentBasisCalculator);
		}

		private void FillVideoMakerList()
		{
			FillDefaultList(DefaultVideoMaker, xNormalC_SDK_106.ePLUGIN_CATEGORY.VideoMaker);
		}

		private void FillTriangulatorList()
		{
			FillDefaultList(DefaultTriangulator, xNormalC_SDK_106.ePLUGIN_CATEGORY.Triangulator);
		}

		/// <summary>
		/// English and the languages the program has tables for, with the current one selected.
		/// </summary>
		private void FillLanguagesList()
		{
			string current = Localization.Language;

			Language.Items.Clear();
			foreach(System.Collections.Generic.KeyValuePair<string, string> language in Localization.Languages())
			{
				Language.Items.Add(new Item(language.Key, language.Value));
				if(language.Key == current)
				{
					Language.SelectedIndex = Language.Items.Count - 1;
				}
			}
		}

		private void OnPluginsSelChanged(object sender, EventArgs e)
		{
			Item item = (Item)((ListBox)sender).SelectedItem;

			// Clearing a selection (a tab switch) also lands here.
			if(item != null)
			{
				xNormalC_SDK_106.Plugin plugin = (xNormalC_SDK_106.Plugin)item.Value;

				m_selPlugin = plugin.Native;
				PluginInfoButton.Enabled = true;
				ConfigureButton.Enabled = plugin.IsConfigurable;
				InfoGroupBox.Visible = true;
			}
		}

		private void ConfigureButton_Click(object sender, EventArgs e)
		{
			if(m_selPlugin != null)
			{
				Module1.GetManaged<xNormalC_SDK_106.Plugin>(m_selPlugin).Configure(this);
			}
		}

		/// <summary>
		/// Stores the GUID of the combo's plug-in under the combo's name; FillDefaultList selects it
		/// again next time.
		/// </summary>
		private void StoreDefault(ComboBox combo)
		{
			if(combo.SelectedItem != null)
			{
				OptionsStore.Set("PluginManagerDlg." + combo.Name, ((xNormalC_SDK_106.Plugin)((Item)combo.SelectedItem).Value).GUID.ToString());
			}
		}

		private void OnGDSelChanged(object sender, EventArgs e)
		{
			StoreDefault(DefaultGraphicDriver);
		}

		private void OnTBSelChanged(object sender, EventArgs e)
		{
			StoreDefault(DefaultTBCalculator);
		}

		private void OnVideoMakerSelChanged(object sender, EventArgs e)
		{
			StoreDefault(DefaultVideoMaker);
		}

		private void OnTriangulatorSelChanged(object sender, EventArgs e)
		{
			StoreDefault(DefaultTriangulator);
		}

		private void OnLanguageChanged(object sender, EventArgs e)
		{
			if(Language.SelectedItem != null)
			{
				Localization.Language = (string)((Item)Language.SelectedItem).Value;
			}
		}
	}
}
