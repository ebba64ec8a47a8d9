namespace xNormal
{
	using System;
	using System.Collections;
	using System.Globalization;
	using System.Reflection;
	using System.Windows.Forms;

	/// <summary>
	/// The one place where the window's state turns into settings and back (Generate, the settings
	/// files and the viewer use it). Every field of SettingsData is matched by name with a control of
	/// the window, every field of a mesh row with its grid column (see the top of Settings.cs). Text
	/// cells hold numbers with '.' decimals; an empty or unreadable number reads as 0.
	/// </summary>
	internal sealed partial class Form1
	{
		private const BindingFlags Fields = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		private PreviewNewDlg m_preview;
		private readonly System.Collections.Generic.Dictionary<string, Form> m_mapDialogs = new System.Collections.Generic.Dictionary<string, Form>();

		/// <summary>The window's state as settings.</summary>
		internal SettingsData GetSettings()
		{
			SettingsData s = new SettingsData();
			foreach (FieldInfo f in typeof(SettingsData).GetFields(Fields))
			{
				object control = FindControl(f.Name);
				if (control is CheckBox check)
					f.SetValue(s, check.Checked);
				else if (control is NumericUpDown number)
					f.SetValue(s, Convert.ChangeType(number.Value, f.FieldType));
				else if (control is ComboBox combo)
					f.SetValue(s, f.FieldType == typeof(string) ? (object)combo.Text : int.TryParse(combo.Text, out int value) ? value : combo.SelectedIndex);
				else if (control is TextBox text)
					f.SetValue(s, text.Text);
				else if (control is Control colour && (colour is Panel || colour is Button))
					f.SetValue(s, colour.BackColor.ToArgb());
				else
				{
					IList rows = (IList)f.GetValue(s);
					DataGridView grid = (DataGridView)control;
					foreach (DataGridViewRow row in grid.Rows)
					{
						if (!row.IsNewRow)
							rows.Add(GetRow(grid, row, f.FieldType.GetGenericArguments()[0]));
					}
				}
			}
			return s;
		}

		/// <summary>Shows the settings in the window; the mesh lists are replaced.</summary>
		internal void SetSettings(SettingsData s)
		{
			foreach (FieldInfo f in typeof(SettingsData).GetFields(Fields))
			{
				object control = FindControl(f.Name);
				object value = f.GetValue(s);
				if (control is CheckBox check)
					check.Checked = (bool)value;
				else if (control is NumericUpDown number)
					number.Value = Convert.ToDecimal(value);
				else if (control is ComboBox combo)
				{
					// A number the list shows selects that item; any other number is the index.
					int index = combo.Items.IndexOf(Convert.ToString(value, CultureInfo.InvariantCulture));
					combo.SelectedIndex = index >= 0 || value is string ? index : (int)value;
				}
				else if (control is TextBox text)
					text.Text = (string)value;
				else if (control is Control colour && (colour is Panel || colour is Button))
					colour.BackColor = System.Drawing.Color.FromArgb((int)value);
				else
				{
					DataGridView grid = (DataGridView)control;
					grid.Rows.Clear();
					foreach (object row in (IList)value)
						AddRow(grid, row);
				}
			}
		}

		/// <summary>The control of the window, or of a map's option dialog for "DialogClass_Control".</summary>
		private object FindControl(string name)
		{
			FieldInfo field = typeof(Form1).GetField(name, Fields);
			if (field != null)
				return field.GetValue(this);
			Form dialog = MapDialog(name.Substring(0, name.IndexOf('_')));
			return dialog.GetType().GetField(name.Substring(name.IndexOf('_') + 1), Fields).GetValue(dialog);
		}

		/// <summary>
		/// The option dialog of a map, made on first use and kept (it hides when closed), so its
		/// controls hold the map's options. A map with a dialog adds it here.
		/// </summary>
		private unsafe Form MapDialog(string name)
		{
			if (!m_mapDialogs.TryGetValue(name, out Form dialog))
			{
				if (name == "HeightConfigDlg")
					dialog = new HeightConfigDlg(m_pPM);
				else if (name == "AOConfigDlg")
					dialog = new AOConfigDlg(m_pPM);
				else if (name == "BentConfigDlg")
					dialog = new BentConfigDlg(m_pPM);
				else if (name == "PRTConfigDlg")
					dialog = new PRTConfigDlg(m_pPM);
				else if (name == "ProximityConfigDlg")
					dialog = new ProximityConfigDlg(m_pPM);
				else if (name == "CavityOptionsDlg")
					dialog = new CavityOptionsDlg(m_pPM);
				else if (name == "WireframeAndRayFailsOptionsDlg")
					dialog = new WireframeAndRayFailsOptionsDlg(m_pPM);
				else if (name == "DirectionMapOptionsDlg")
					dialog = new DirectionMapOptionsDlg(m_pPM);
				else if (name == "RadiosityNMOptionsDlg")
					dialog = new RadiosityNMOptionsDlg(m_pPM);
				else if (name == "CurvatureConfigDlg")
					dialog = new CurvatureConfigDlg(m_pPM);
				else if (name == "TranslucencyOptionsDlg")
					dialog = new TranslucencyOptionsDlg();
				m_mapDialogs.Add(name, dialog);
			}
			return dialog;
		}

		/// <summary>The row's cells as a sHIGHPOLY_FILE or sLOWPOLY_FILE (type).</summary>
		private static object GetRow(DataGridView grid, DataGridViewRow row, Type type)
		{
			object item = Activator.CreateInstance(type);
			foreach (FieldInfo f in type.GetFields(Fields))
			{
				object value = row.Cells[f.Name].Value;
				if (grid.Columns[f.Name] is DataGridViewComboBoxColumn column)
					value = Math.Max(0, column.Items.IndexOf(value));
				else if (f.FieldType == typeof(bool))
					value = value is bool b && b;
				else if (f.FieldType == typeof(string))
					value = Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
				else
					value = double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? Convert.ChangeType(d, f.FieldType) : Activator.CreateInstance(f.FieldType);
				f.SetValue(item, value);
			}
			return item;
		}

		/// <summary>Adds a row holding the cells of item (a sHIGHPOLY_FILE or sLOWPOLY_FILE).</summary>
		private void AddRow(DataGridView grid, object item)
		{
			DataGridViewRow row = grid.Rows[grid.Rows.Add()];
			foreach (FieldInfo f in item.GetType().GetFields(Fields))
			{
				object value = f.GetValue(item);
				if (grid.Columns[f.Name] is DataGridViewComboBoxColumn column)
					value = column.Items[(int)value];
				else if (value is float number)
					value = number.ToString(m_nfi);
				else if (value is int index)
					value = index.ToString(CultureInfo.InvariantCulture);
				row.Cells[f.Name].Value = value;
			}
		}

		/// <summary>Adds a row with the new-row cells for each file (none for null: a cancelled dialog).</summary>
		private void AddMeshes(DataGridView grid, string[] files)
		{
			if (files == null)
				return;
			foreach (string file in files)
			{
				if (grid == HighpolyFiles)
					AddRow(grid, new sHIGHPOLY_FILE(file, (float)HighpolyMeshScale.Value));
				else
					AddRow(grid, new sLOWPOLY_FILE(file, (float)LowpolyDefaultScale.Value));
			}
		}

		/// <summary>Sets the cell of the column on each selected mesh row.</summary>
		private void SetSelectedRows(DataGridView grid, string column, object value)
		{
			foreach (DataGridViewRow row in grid.SelectedRows)
			{
				if (!row.IsNewRow)
					row.Cells[column].Value = value;
			}
		}

		/// <summary>Lets the user pick one file of the category for the column of the selected rows; false when cancelled.</summary>
		private unsafe bool BrowseForSelectedRows(DataGridView grid, string column, xNormalC_SDK_106.ePLUGIN_CATEGORY category, eLAST_FILTER_USED_TYPE kind)
		{
			string[] files = PluginFileDialogs.BrowseOpen(m_pPM, category, kind, false, this);
			if (files != null)
				SetSelectedRows(grid, column, files[0]);
			return files != null;
		}

		/// <summary>
		/// Fills the renderer list from the renderer plug-ins and shows the default settings, with the
		/// renderer chosen last (the first one when none was).
		/// </summary>
		private unsafe void SetGenerateDefaults()
		{
			foreach (xNormalC_SDK_106.Plugin renderer in Module1.GetManaged<PluginRegistry>(m_pPM).Plugins.FindAll(p => p.Category == xNormalC_SDK_106.ePLUGIN_CATEGORY.Renderer))
				NormalmapRenderer.Items.Add(renderer.Name);
			SettingsData s = new SettingsData();
			s.NormalmapRenderer = OptionsStore.Get("Form1.Renderer") ?? "";
			SetSettings(s);
			if (NormalmapRenderer.SelectedIndex < 0 && NormalmapRenderer.Items.Count > 0)
				NormalmapRenderer.SelectedIndex = 0;
		}

		/// <summary>The window's state as native settings, for the natives that take a Settings*; freed by Module1.FreeManagedHolder.</summary>
		internal unsafe Settings* NewNativeSettings()
		{
			return (Settings*)Module1.NewManagedHolder(GetSettings(), (ulong)sizeof(Settings));
		}
	}
}
