/*
 * Shows one plug-in's details as a two-column label and value list above a Close button, in a
 * fixed-size dialog built in code. The constructor reads the plug-in's managed object once and
 * fills the rows through AddDetail. The Category, Interface and Template rows come from native
 * look-ups that CategoryText runs on the manager and the plug-in's category. Localization runs
 * last, once every control and row exists.
 */
using System;
using System.Windows.Forms;

namespace xNormal
{
	/// <summary>
	/// The details of one plug-in, opened by the plug-in manager's "Plugin Information" button. A
	/// plain window built here, without designer file or resources.
	/// </summary>
	unsafe sealed class PluginInformationDlg : Form
	{
		private ListView DetailsList;
		private Button CloseButton;

		public PluginInformationDlg(PluginManager* pm, xNormalC_SDK_106.IPlugin* plugin)
		{
			// The native pointer is turned into its managed Plugin, and every row except the three
			// look-ups reads from p.
			xNormalC_SDK_106.Plugin p = Module1.GetManaged<xNormalC_SDK_106.Plugin>(plugin);
			xNormalC_SDK_106.ePLUGIN_CATEGORY category = p.Category;

			DetailsList = new ListView();
			DetailsList.Dock = DockStyle.Fill;
			DetailsList.View = View.Details;
			DetailsList.FullRowSelect = true;
			DetailsList.HeaderStyle = ColumnHeaderStyle.None;
			DetailsList.Columns.Add("", 110);
			DetailsList.Columns.Add("", 460);
			DetailsList.Name = "DetailsList";

			CloseButton = new Button();
			CloseButton.Dock = DockStyle.Bottom;
			CloseButton.Height = 30;
			CloseButton.Name = "CloseButton";
			CloseButton.Text = "Close";
			CloseButton.DialogResult = DialogResult.OK;

			// The Fill list is added before the Bottom button. Docking lays out the later-added
			// control first, so the button takes its strip and the list fills the rest.
			Controls.Add(DetailsList);
			Controls.Add(CloseButton);
			AcceptButton = CloseButton;
			BackColor = System.Drawing.Color.Lavender;
			ClientSize = new System.Drawing.Size(580, 240);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "PluginInformationDlg";
			Text = "Plugin Information";

			AddDetail("Name", p.Name);
			AddDetail("Category", CategoryText(&Module1.GetPluginNameFromPluginCategory, pm, category));
			AddDetail("Interface", CategoryText(&Module1.GetClassNameFromPluginCategory, pm, category));
			AddDetail("Template", CategoryText(&Module1.GetTemplateNameFromPluginCategory, pm, category));
			// The "B" format writes the GUID in braces with hyphens.
			AddDetail("GUID", p.GUID.ToString("B"));
			AddDetail("Author", p.Author);
			AddDetail("Version", p.Version);
			AddDetail("Description", p.Description);
			AddDetail("Extensions", string.Join(", ", p.Extensions));
			AddDetail("Configurable", p.IsConfigurable ? "Yes" : "No");

			Localization.Localize(this);
		}

		private void AddDetail(string label, string value)
		{
			DetailsList.Items.Add(new ListViewItem(new string[] { label, value }));
		}

		/// <summary>
		/// The text one of the category look-ups gives for category.
		/// </summary>
		internal static string CategoryText(delegate*<PluginManager*, std.wstring*, std.ge*, std.wstring*> lookup, PluginManager* pm, xNormalC_SDK_106.ePLUGIN_CATEGORY category)
		{
			std.wstring text;
			// The look-up writes its answer into text. The finally disposes the native string even
			// when the conversion to a managed string throws.
			lookup(pm, &text, (std.ge*)&category);
			try
			{
				return Module1.ToManagedString(&text);
			}
			finally
			{
				Module1.DisposeString(&text);
			}
		}
	}
}
