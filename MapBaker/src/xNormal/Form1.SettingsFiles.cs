namespace xNormal
{
	using System;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>
	/// The settings buttons and the examples: the window's settings to and from a settings file
	/// (Settings.Save / Settings.Load). The examples are shipped beside the program as
	/// examples/&lt;name&gt;/&lt;name&gt;.xml with the meshes and images they name.
	/// </summary>
	internal sealed partial class Form1
	{
		/// <summary>The file chosen in the open or save dialog for settings files; null when cancelled.</summary>
		private string SettingsFileDialog(FileDialog dlg)
		{
			using (dlg)
			{
				dlg.Filter = "Settings files (*.xml)|*.xml";
				return dlg.ShowDialog(this) == DialogResult.OK ? dlg.FileName : null;
			}
		}

		/// <summary>Shows the settings of the file; a file that can't be read (the window stays as it was) or shown is named in a message.</summary>
		private void LoadSettingsFile(string file)
		{
			try
			{
				ShowSettings(Settings.Load(file));
			}
			catch (Exception e)
			{
				MessageBox.Show(this, file + ": " + e.Message, "Load Settings", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void LoadExample(string name)
		{
			LoadSettingsFile(Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "examples", name, name + ".xml"));
		}

		/// <summary>Shows the default settings (ResetSettings).</summary>
		private unsafe void RestoreSettings()
		{
			Settings* settings = NewNativeSettings();
			Module1.ResetSettings(settings);
			ShowSettings(Module1.GetManaged<SettingsData>(settings));
			Module1.FreeManagedHolder(settings);
		}

		/// <summary>Shows the settings; the first renderer when they name none of the list.</summary>
		private void ShowSettings(SettingsData s)
		{
			SetSettings(s);
			if (NormalmapRenderer.SelectedIndex < 0 && NormalmapRenderer.Items.Count > 0)
				NormalmapRenderer.SelectedIndex = 0;
		}
	}
}
