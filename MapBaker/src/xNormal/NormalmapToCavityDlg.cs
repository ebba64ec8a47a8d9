/*
 * A dialog that turns a loaded, pasted or dropped normal map into a cavity map and shows both side
 * by side. Each incoming normal map passes through SetNormalmap into a native image slot, is
 * previewed, and enables Generate. Generate reads the settings on the UI thread, then hands a
 * swizzled copy of level 0 to the native cavity routine through ImageSlots.Run. A non-null result
 * replaces the cavity slot and enables Save and Copy. Settings are restored in the constructor and
 * written back when the form closes, and Dispose frees both native slots.
 */
namespace xNormal
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Diagnostics;
	using System.Windows.Forms;
	using System.Xml.XPath;
	using System.Globalization;

	/// <summary>
	/// Dialog that generates a cavity map from a tangent-space normal map.
	/// </summary>
	sealed partial class NormalmapToCavityDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ContextMenuStrip NormalmapContextMenu;
		private System.Windows.Forms.ToolStripMenuItem NormalmapContextMenu_Load;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ContextMenuStrip CavitymapContextMenu;
		private System.Windows.Forms.ToolStripMenuItem CavitymapContextMenu_Generate;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem CavitymapContextMenu_Save;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.GroupBox CavityGroupBox;
		private System.Windows.Forms.Panel CavityPreview;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.Label CavitymapBrightLabel;
		private System.Windows.Forms.CheckBox CavitymapAllowTiling;
		private System.Windows.Forms.NumericUpDown CavitymapBright;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private System.Windows.Forms.Label CMSizeLabel;
		private System.Windows.Forms.GroupBox NormalmapGroupBox;
		private System.Windows.Forms.Panel NormalmapPreview;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
		private System.Windows.Forms.Label NMSizeLabel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private System.Windows.Forms.Label NormalmapSwizzleLabel;
		private System.Windows.Forms.ComboBox NormalmapSwizzleX;
		private System.Windows.Forms.ComboBox NormalmapSwizzleY;
		private System.Windows.Forms.ComboBox NormalmapSwizzleZ;
		private System.Windows.Forms.NumericUpDown CavitymapContrast;
		private System.Windows.Forms.Label CavitymapContrastLabel;
		private System.Windows.Forms.CheckBox CavitymapNormalize;
		private System.Windows.Forms.CheckBox CavitymapUseLuminance;
		private System.Windows.Forms.CheckBox CavitymapDisplayAlpha;
		private System.Windows.Forms.CheckBox CavitymapDisplayRGB;
		private System.Windows.Forms.CheckBox NormalmapDisplayAlpha;
		private System.Windows.Forms.CheckBox NormalmapDisplayRGB;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem NormalmapContextMenu_Copy;
		private System.Windows.Forms.ToolStripMenuItem NormalmapContextMenu_Paste;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem CavitymapContextMenu_Copy;
		private System.Windows.Forms.NumericUpDown Radius;
		private Label label3;
		private ComboBox Method;
		private Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Plugin manager pointer, passed through to the browse, drop and save helpers.
		/// </summary>
		unsafe PluginManager* m_pPM;
		Form1				m_pForm1;
		/// <summary>
		/// Native image slots owned by this dialog. They are replaced through ImageSlots.Replace
		/// and freed in Dispose.
		/// </summary>
		unsafe xNormalC_SDK_106.ImageLevels* m_pCavitymaps;
		unsafe xNormalC_SDK_106.ImageLevels* m_pNormalmaps;
		/// <summary>
		/// Level index used to redraw a preview after its RGB/alpha toggle changes.
		/// </summary>
		int					m_iCMLvl;
		int					m_iNMLvl;
		/// <summary>
		/// One format object serves both OptionsStore.LoadControls and SaveControls, so the values
		/// read back are parsed the same way they were written.
		/// </summary>
		NumberFormatInfo	m_nfi;
		public unsafe NormalmapToCavityDlg(Form1 parent, PluginManager* pm)
		{
			// Stays false if any step below throws, so the finally block tears the form down
			// before the exception leaves the constructor.
			bool bSuccess = false;
			try 
			{
				this.InitializeComponent();
				this.m_pPM			= pm;
				this.m_pForm1		= parent;
				this.Localize();

				// Both slots start empty. This matters because Generate, Save and the release
				// helpers all work on these pointers.
				this.m_pCavitymaps	= (xNormalC_SDK_106.ImageLevels*)0;
				this.m_pNormalmaps	= (xNormalC_SDK_106.ImageLevels*)0;

				// Uses "." as the decimal separator and no grouping, so stored numbers do not
				// depend on the user's regional settings.
				m_nfi = new NumberFormatInfo();
				m_nfi.NumberDecimalDigits = 6;
				m_nfi.NumberDecimalSeparator = ".";
				m_nfi.NumberGroupSeparator = "";
				// The designer leaves the selection at -1, so this change fires OnChangeMethod and
				// sets the Radius and luminance enabled states before the options load.
				Method.SelectedIndex = 0;
			
				// Runs after the number format exists, because loading needs it.
				this.LoadOptions();
				bSuccess	 = true;
			}
			finally 
			{
				// No native image has been taken yet, so the base Form disposal is enough here.
				if(!bSuccess) 
					base.Dispose(true);
			}
		}

		protected override unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null) 
						components.Dispose();
					// Native slots are freed only on the explicit-dispose path, after the managed
					// components.
					ReleaseCavitymaps();
					ReleaseNormalmaps();
				}
				finally
				{
					// Runs even if releasing a slot throws, so the Form is still disposed.
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NormalmapToCavityDlg));
			this.NormalmapContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.NormalmapContextMenu_Load = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.NormalmapContextMenu_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.NormalmapContextMenu_Paste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.CavitymapContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.CavitymapContextMenu_Generate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.CavitymapContextMenu_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.CavitymapContextMenu_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.CavityGroupBox = new System.Windows.Forms.GroupBox();
			this.CavityPreview = new System.Windows.Forms.Panel();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.Radius = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.CavitymapContrast = new System.Windows.Forms.NumericUpDown();
			this.CavitymapBright = new System.Windows.Forms.NumericUpDown();
			this.CavitymapContrastLabel = new System.Windows.Forms.Label();
			this.CavitymapBrightLabel = new System.Windows.Forms.Label();
			this.CavitymapAllowTiling = new System.Windows.Forms.CheckBox();
			this.CavitymapNormalize = new System.Windows.Forms.CheckBox();
			this.CavitymapUseLuminance = new System.Windows.Forms.CheckBox();
			this.Method = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.CMSizeLabel = new System.Windows.Forms.Label();
			this.CavitymapDisplayAlpha = new System.Windows.Forms.CheckBox();
			this.CavitymapDisplayRGB = new System.Windows.Forms.CheckBox();
			this.NormalmapGroupBox = new System.Windows.Forms.GroupBox();
			this.NormalmapPreview = new System.Windows.Forms.Panel();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.NormalmapSwizzleLabel = new System.Windows.Forms.Label();
			this.NormalmapSwizzleX = new System.Windows.Forms.ComboBox();
			this.NormalmapSwizzleY = new System.Windows.Forms.ComboBox();
			this.NormalmapSwizzleZ = new System.Windows.Forms.ComboBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.NormalmapDisplayAlpha = new System.Windows.Forms.CheckBox();
			this.NormalmapDisplayRGB = new System.Windows.Forms.CheckBox();
			this.NMSizeLabel2 = new System.Windows.Forms.Label();
			this.NormalmapContextMenu.SuspendLayout();
			this.CavitymapContextMenu.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.CavityGroupBox.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Radius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CavitymapContrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CavitymapBright)).BeginInit();
			this.tableLayoutPanel7.SuspendLayout();
			this.NormalmapGroupBox.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			this.SuspendLayout();
			// 
			// NormalmapContextMenu
			// 
			this.NormalmapContextMenu.BackColor = System.Drawing.Color.Lavender;
			this.NormalmapContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NormalmapContextMenu_Load,
            this.toolStripMenuItem2,
            this.NormalmapContextMenu_Copy,
            this.NormalmapContextMenu_Paste});
			this.NormalmapContextMenu.Name = "HeightmapContextMenu";
			this.NormalmapContextMenu.Size = new System.Drawing.Size(260, 76);
			this.NormalmapContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnOpenNormalmapContextMenu);
			// 
			// NormalmapContextMenu_Load
			// 
			this.NormalmapContextMenu_Load.Image = ((System.Drawing.Image)(resources.GetObject("NormalmapContextMenu_Load.Image")));
			this.NormalmapContextMenu_Load.Name = "NormalmapContextMenu_Load";
			this.NormalmapContextMenu_Load.Size = new System.Drawing.Size(259, 22);
			this.NormalmapContextMenu_Load.Text = "Browse tangent-space normal map";
			this.NormalmapContextMenu_Load.Click += new System.EventHandler(this.NormalmapContextMenu_Load_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(256, 6);
			// 
			// NormalmapContextMenu_Copy
			// 
			this.NormalmapContextMenu_Copy.Image = ((System.Drawing.Image)(resources.GetObject("NormalmapContextMenu_Copy.Image")));
			this.NormalmapContextMenu_Copy.Name = "NormalmapContextMenu_Copy";
			this.NormalmapContextMenu_Copy.Size = new System.Drawing.Size(259, 22);
			this.NormalmapContextMenu_Copy.Text = "Copy";
			this.NormalmapContextMenu_Copy.Click += new System.EventHandler(this.NormalmapContextMenu_Copy_Click);
			// 
			// NormalmapContextMenu_Paste
			// 
			this.NormalmapContextMenu_Paste.Image = ((System.Drawing.Image)(resources.GetObject("NormalmapContextMenu_Paste.Image")));
			this.NormalmapContextMenu_Paste.Name = "NormalmapContextMenu_Paste";
			this.NormalmapContextMenu_Paste.Size = new System.Drawing.Size(259, 22);
			this.NormalmapContextMenu_Paste.Text = "Paste";
			this.NormalmapContextMenu_Paste.Click += new System.EventHandler(this.NormalmapContextMenu_Paste_Click);
			// 
			// CavitymapContextMenu
			// 
			this.CavitymapContextMenu.BackColor = System.Drawing.Color.Lavender;
			this.CavitymapContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CavitymapContextMenu_Generate,
            this.toolStripMenuItem1,
            this.CavitymapContextMenu_Save,
            this.toolStripMenuItem3,
            this.CavitymapContextMenu_Copy});
			this.CavitymapContextMenu.Name = "NMContextMenu";
			this.CavitymapContextMenu.Size = new System.Drawing.Size(183, 104);
			// 
			// CavitymapContextMenu_Generate
			// 
			this.CavitymapContextMenu_Generate.Enabled = false;
			this.CavitymapContextMenu_Generate.Image = ((System.Drawing.Image)(resources.GetObject("CavitymapContextMenu_Generate.Image")));
			this.CavitymapContextMenu_Generate.Name = "CavitymapContextMenu_Generate";
			this.CavitymapContextMenu_Generate.Size = new System.Drawing.Size(182, 22);
			this.CavitymapContextMenu_Generate.Text = "Generate cavity map";
			this.CavitymapContextMenu_Generate.Click += new System.EventHandler(this.CavitymapContextMenu_Generate_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(179, 6);
			// 
			// CavitymapContextMenu_Save
			// 
			this.CavitymapContextMenu_Save.Enabled = false;
			this.CavitymapContextMenu_Save.Image = ((System.Drawing.Image)(resources.GetObject("CavitymapContextMenu_Save.Image")));
			this.CavitymapContextMenu_Save.Name = "CavitymapContextMenu_Save";
			this.CavitymapContextMenu_Save.Size = new System.Drawing.Size(182, 22);
			this.CavitymapContextMenu_Save.Text = "Save cavity map";
			this.CavitymapContextMenu_Save.Click += new System.EventHandler(this.CavitymapContextMenu_Save_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(179, 6);
			// 
			// CavitymapContextMenu_Copy
			// 
			this.CavitymapContextMenu_Copy.Enabled = false;
			this.CavitymapContextMenu_Copy.Image = ((System.Drawing.Image)(resources.GetObject("CavitymapContextMenu_Copy.Image")));
			this.CavitymapContextMenu_Copy.Name = "CavitymapContextMenu_Copy";
			this.CavitymapContextMenu_Copy.Size = new System.Drawing.Size(182, 22);
			this.CavitymapContextMenu_Copy.Text = "Copy";
			this.CavitymapContextMenu_Copy.Click += new System.EventHandler(this.CavitymapContextMenu_Copy_Click);
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 4;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel5.Controls.Add(this.CavityGroupBox, 2, 0);
			this.tableLayoutPanel5.Controls.Add(this.NormalmapGroupBox, 0, 0);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 2;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(792, 566);
			this.tableLayoutPanel5.TabIndex = 1;
			this.tableLayoutPanel5.TabStop = true;
			// 
			// CavityGroupBox
			// 
			this.tableLayoutPanel5.SetColumnSpan(this.CavityGroupBox, 2);
			this.CavityGroupBox.Controls.Add(this.CavityPreview);
			this.CavityGroupBox.Controls.Add(this.tableLayoutPanel6);
			this.CavityGroupBox.Controls.Add(this.tableLayoutPanel7);
			this.CavityGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CavityGroupBox.Location = new System.Drawing.Point(399, 3);
			this.CavityGroupBox.Name = "CavityGroupBox";
			this.tableLayoutPanel5.SetRowSpan(this.CavityGroupBox, 2);
			this.CavityGroupBox.Size = new System.Drawing.Size(390, 560);
			this.CavityGroupBox.TabIndex = 20;
			this.CavityGroupBox.TabStop = false;
			this.CavityGroupBox.Text = "Cavity map";
			// 
			// CavityPreview
			// 
			this.CavityPreview.AutoScroll = true;
			this.CavityPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CavityPreview.BackgroundImage")));
			this.CavityPreview.ContextMenuStrip = this.CavitymapContextMenu;
			this.CavityPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CavityPreview.Location = new System.Drawing.Point(3, 16);
			this.CavityPreview.Name = "CavityPreview";
			this.CavityPreview.Size = new System.Drawing.Size(384, 389);
			this.CavityPreview.TabIndex = 21;
			this.CavityPreview.TabStop = true;
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.ColumnCount = 5;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel6.Controls.Add(this.Radius, 1, 1);
			this.tableLayoutPanel6.Controls.Add(this.label3, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.CavitymapContrast, 3, 0);
			this.tableLayoutPanel6.Controls.Add(this.CavitymapBright, 1, 0);
			this.tableLayoutPanel6.Controls.Add(this.CavitymapContrastLabel, 2, 0);
			this.tableLayoutPanel6.Controls.Add(this.CavitymapBrightLabel, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.CavitymapAllowTiling, 0, 2);
			this.tableLayoutPanel6.Controls.Add(this.CavitymapNormalize, 1, 2);
			this.tableLayoutPanel6.Controls.Add(this.CavitymapUseLuminance, 3, 2);
			this.tableLayoutPanel6.Controls.Add(this.Method, 3, 1);
			this.tableLayoutPanel6.Controls.Add(this.label1, 2, 1);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 405);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 3;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(384, 105);
			this.tableLayoutPanel6.TabIndex = 22;
			this.tableLayoutPanel6.TabStop = true;
			// 
			// Radius
			// 
			this.Radius.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Radius.BackColor = System.Drawing.Color.DimGray;
			this.Radius.ForeColor = System.Drawing.Color.White;
			this.Radius.Location = new System.Drawing.Point(113, 42);
			this.Radius.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.Radius.Name = "Radius";
			this.Radius.Size = new System.Drawing.Size(60, 20);
			this.Radius.TabIndex = 25;
			this.Radius.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label3.Location = new System.Drawing.Point(3, 35);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(104, 35);
			this.label3.TabIndex = 19;
			this.label3.Text = "Radius";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CavitymapContrast
			// 
			this.CavitymapContrast.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.CavitymapContrast.BackColor = System.Drawing.Color.DimGray;
			this.CavitymapContrast.DecimalPlaces = 3;
			this.CavitymapContrast.ForeColor = System.Drawing.Color.White;
			this.CavitymapContrast.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.CavitymapContrast.Location = new System.Drawing.Point(253, 7);
			this.CavitymapContrast.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.CavitymapContrast.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
			this.CavitymapContrast.Name = "CavitymapContrast";
			this.CavitymapContrast.Size = new System.Drawing.Size(121, 20);
			this.CavitymapContrast.TabIndex = 24;
			this.CavitymapContrast.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// CavitymapBright
			// 
			this.CavitymapBright.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.CavitymapBright.BackColor = System.Drawing.Color.DimGray;
			this.CavitymapBright.DecimalPlaces = 4;
			this.CavitymapBright.ForeColor = System.Drawing.Color.White;
			this.CavitymapBright.Increment = new decimal(new int[] {
            25,
            0,
            0,
            262144});
			this.CavitymapBright.Location = new System.Drawing.Point(113, 7);
			this.CavitymapBright.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.CavitymapBright.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.CavitymapBright.Name = "CavitymapBright";
			this.CavitymapBright.Size = new System.Drawing.Size(60, 20);
			this.CavitymapBright.TabIndex = 23;
			// 
			// CavitymapContrastLabel
			// 
			this.CavitymapContrastLabel.AutoSize = true;
			this.CavitymapContrastLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CavitymapContrastLabel.Location = new System.Drawing.Point(183, 0);
			this.CavitymapContrastLabel.Name = "CavitymapContrastLabel";
			this.CavitymapContrastLabel.Size = new System.Drawing.Size(64, 35);
			this.CavitymapContrastLabel.TabIndex = 13;
			this.CavitymapContrastLabel.Text = "Contrast";
			this.CavitymapContrastLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CavitymapBrightLabel
			// 
			this.CavitymapBrightLabel.AutoSize = true;
			this.CavitymapBrightLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CavitymapBrightLabel.Location = new System.Drawing.Point(3, 0);
			this.CavitymapBrightLabel.Name = "CavitymapBrightLabel";
			this.CavitymapBrightLabel.Size = new System.Drawing.Size(104, 35);
			this.CavitymapBrightLabel.TabIndex = 1;
			this.CavitymapBrightLabel.Text = "Bright";
			this.CavitymapBrightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CavitymapAllowTiling
			// 
			this.CavitymapAllowTiling.Appearance = System.Windows.Forms.Appearance.Button;
			this.CavitymapAllowTiling.AutoSize = true;
			this.CavitymapAllowTiling.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CavitymapAllowTiling.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.CavitymapAllowTiling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CavitymapAllowTiling.Location = new System.Drawing.Point(3, 73);
			this.CavitymapAllowTiling.Name = "CavitymapAllowTiling";
			this.CavitymapAllowTiling.Size = new System.Drawing.Size(104, 29);
			this.CavitymapAllowTiling.TabIndex = 27;
			this.CavitymapAllowTiling.Text = "Allow tiling";
			this.CavitymapAllowTiling.UseVisualStyleBackColor = true;
			// 
			// CavitymapNormalize
			// 
			this.CavitymapNormalize.Appearance = System.Windows.Forms.Appearance.Button;
			this.CavitymapNormalize.AutoSize = true;
			this.tableLayoutPanel6.SetColumnSpan(this.CavitymapNormalize, 2);
			this.CavitymapNormalize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CavitymapNormalize.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.CavitymapNormalize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CavitymapNormalize.Location = new System.Drawing.Point(113, 73);
			this.CavitymapNormalize.Name = "CavitymapNormalize";
			this.CavitymapNormalize.Size = new System.Drawing.Size(134, 29);
			this.CavitymapNormalize.TabIndex = 28;
			this.CavitymapNormalize.Text = "Normalize image";
			this.CavitymapNormalize.UseVisualStyleBackColor = true;
			// 
			// CavitymapUseLuminance
			// 
			this.CavitymapUseLuminance.Appearance = System.Windows.Forms.Appearance.Button;
			this.CavitymapUseLuminance.AutoSize = true;
			this.CavitymapUseLuminance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CavitymapUseLuminance.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.CavitymapUseLuminance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CavitymapUseLuminance.Location = new System.Drawing.Point(253, 73);
			this.CavitymapUseLuminance.Name = "CavitymapUseLuminance";
			this.CavitymapUseLuminance.Size = new System.Drawing.Size(124, 29);
			this.CavitymapUseLuminance.TabIndex = 29;
			this.CavitymapUseLuminance.Text = "Use luminance";
			this.CavitymapUseLuminance.UseVisualStyleBackColor = true;
			// 
			// Method
			// 
			this.Method.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Method.BackColor = System.Drawing.Color.DimGray;
			this.tableLayoutPanel6.SetColumnSpan(this.Method, 2);
			this.Method.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Method.ForeColor = System.Drawing.Color.White;
			this.Method.FormattingEnabled = true;
			this.Method.Items.AddRange(new object[] {
            "EDT",
            "MIN",
            "MAX",
            "AVG",
            "DES",
            "SPD",
            "EMB"});
			this.Method.Location = new System.Drawing.Point(253, 42);
			this.Method.Name = "Method";
			this.Method.Size = new System.Drawing.Size(121, 21);
			this.Method.TabIndex = 26;
			this.Method.SelectedIndexChanged += new System.EventHandler(this.OnChangeMethod);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(183, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 35);
			this.label1.TabIndex = 16;
			this.label1.Text = "Method";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.ColumnCount = 5;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.Controls.Add(this.CMSizeLabel, 2, 0);
			this.tableLayoutPanel7.Controls.Add(this.CavitymapDisplayAlpha, 4, 0);
			this.tableLayoutPanel7.Controls.Add(this.CavitymapDisplayRGB, 3, 0);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 510);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 1;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(384, 47);
			this.tableLayoutPanel7.TabIndex = 30;
			this.tableLayoutPanel7.TabStop = true;
			// 
			// CMSizeLabel
			// 
			this.CMSizeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.CMSizeLabel.AutoSize = true;
			this.CMSizeLabel.Location = new System.Drawing.Point(288, 17);
			this.CMSizeLabel.Margin = new System.Windows.Forms.Padding(10);
			this.CMSizeLabel.Name = "CMSizeLabel";
			this.CMSizeLabel.Size = new System.Drawing.Size(22, 13);
			this.CMSizeLabel.TabIndex = 5;
			this.CMSizeLabel.Text = "     ";
			this.CMSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CavitymapDisplayAlpha
			// 
			this.CavitymapDisplayAlpha.Appearance = System.Windows.Forms.Appearance.Button;
			this.CavitymapDisplayAlpha.AutoSize = true;
			this.CavitymapDisplayAlpha.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CavitymapDisplayAlpha.Enabled = false;
			this.CavitymapDisplayAlpha.Image = ((System.Drawing.Image)(resources.GetObject("CavitymapDisplayAlpha.Image")));
			this.CavitymapDisplayAlpha.Location = new System.Drawing.Point(355, 3);
			this.CavitymapDisplayAlpha.Name = "CavitymapDisplayAlpha";
			this.CavitymapDisplayAlpha.Size = new System.Drawing.Size(26, 41);
			this.CavitymapDisplayAlpha.TabIndex = 35;
			this.CavitymapDisplayAlpha.UseVisualStyleBackColor = true;
			this.CavitymapDisplayAlpha.Click += new System.EventHandler(this.OnRGBAlphaDisplayClick);
			// 
			// CavitymapDisplayRGB
			// 
			this.CavitymapDisplayRGB.Appearance = System.Windows.Forms.Appearance.Button;
			this.CavitymapDisplayRGB.AutoSize = true;
			this.CavitymapDisplayRGB.Checked = true;
			this.CavitymapDisplayRGB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CavitymapDisplayRGB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CavitymapDisplayRGB.Enabled = false;
			this.CavitymapDisplayRGB.Image = ((System.Drawing.Image)(resources.GetObject("CavitymapDisplayRGB.Image")));
			this.CavitymapDisplayRGB.Location = new System.Drawing.Point(323, 3);
			this.CavitymapDisplayRGB.Name = "CavitymapDisplayRGB";
			this.CavitymapDisplayRGB.Size = new System.Drawing.Size(26, 41);
			this.CavitymapDisplayRGB.TabIndex = 34;
			this.CavitymapDisplayRGB.UseVisualStyleBackColor = true;
			this.CavitymapDisplayRGB.Click += new System.EventHandler(this.OnRGBAlphaDisplayClick);
			// 
			// NormalmapGroupBox
			// 
			this.tableLayoutPanel5.SetColumnSpan(this.NormalmapGroupBox, 2);
			this.NormalmapGroupBox.ContextMenuStrip = this.NormalmapContextMenu;
			this.NormalmapGroupBox.Controls.Add(this.NormalmapPreview);
			this.NormalmapGroupBox.Controls.Add(this.tableLayoutPanel8);
			this.NormalmapGroupBox.Controls.Add(this.panel3);
			this.NormalmapGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalmapGroupBox.Location = new System.Drawing.Point(3, 3);
			this.NormalmapGroupBox.Name = "NormalmapGroupBox";
			this.tableLayoutPanel5.SetRowSpan(this.NormalmapGroupBox, 2);
			this.NormalmapGroupBox.Size = new System.Drawing.Size(390, 560);
			this.NormalmapGroupBox.TabIndex = 2;
			this.NormalmapGroupBox.TabStop = false;
			this.NormalmapGroupBox.Text = "Normal map";
			// 
			// NormalmapPreview
			// 
			this.NormalmapPreview.AllowDrop = true;
			this.NormalmapPreview.AutoScroll = true;
			this.NormalmapPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NormalmapPreview.BackgroundImage")));
			this.NormalmapPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalmapPreview.Location = new System.Drawing.Point(3, 16);
			this.NormalmapPreview.Name = "NormalmapPreview";
			this.NormalmapPreview.Size = new System.Drawing.Size(384, 389);
			this.NormalmapPreview.TabIndex = 3;
			this.NormalmapPreview.TabStop = true;
			this.NormalmapPreview.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnNormalDragDrop);
			this.NormalmapPreview.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnNormalDragEnter);
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.ColumnCount = 5;
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel8.Controls.Add(this.NormalmapSwizzleLabel, 0, 0);
			this.tableLayoutPanel8.Controls.Add(this.NormalmapSwizzleX, 1, 0);
			this.tableLayoutPanel8.Controls.Add(this.NormalmapSwizzleY, 2, 0);
			this.tableLayoutPanel8.Controls.Add(this.NormalmapSwizzleZ, 3, 0);
			this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 405);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.RowCount = 3;
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel8.Size = new System.Drawing.Size(384, 105);
			this.tableLayoutPanel8.TabIndex = 4;
			this.tableLayoutPanel8.TabStop = true;
			// 
			// NormalmapSwizzleLabel
			// 
			this.NormalmapSwizzleLabel.AutoSize = true;
			this.NormalmapSwizzleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalmapSwizzleLabel.Location = new System.Drawing.Point(3, 0);
			this.NormalmapSwizzleLabel.Name = "NormalmapSwizzleLabel";
			this.NormalmapSwizzleLabel.Size = new System.Drawing.Size(124, 35);
			this.NormalmapSwizzleLabel.TabIndex = 12;
			this.NormalmapSwizzleLabel.Text = "Swizzle";
			this.NormalmapSwizzleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NormalmapSwizzleX
			// 
			this.NormalmapSwizzleX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.NormalmapSwizzleX.BackColor = System.Drawing.Color.Red;
			this.NormalmapSwizzleX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NormalmapSwizzleX.FormattingEnabled = true;
			this.NormalmapSwizzleX.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
			this.NormalmapSwizzleX.Location = new System.Drawing.Point(133, 7);
			this.NormalmapSwizzleX.Name = "NormalmapSwizzleX";
			this.NormalmapSwizzleX.Size = new System.Drawing.Size(44, 21);
			this.NormalmapSwizzleX.TabIndex = 5;
			// 
			// NormalmapSwizzleY
			// 
			this.NormalmapSwizzleY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.NormalmapSwizzleY.BackColor = System.Drawing.Color.Lime;
			this.NormalmapSwizzleY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NormalmapSwizzleY.FormattingEnabled = true;
			this.NormalmapSwizzleY.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
			this.NormalmapSwizzleY.Location = new System.Drawing.Point(183, 7);
			this.NormalmapSwizzleY.Name = "NormalmapSwizzleY";
			this.NormalmapSwizzleY.Size = new System.Drawing.Size(44, 21);
			this.NormalmapSwizzleY.TabIndex = 6;
			// 
			// NormalmapSwizzleZ
			// 
			this.NormalmapSwizzleZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.NormalmapSwizzleZ.BackColor = System.Drawing.Color.DodgerBlue;
			this.NormalmapSwizzleZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NormalmapSwizzleZ.FormattingEnabled = true;
			this.NormalmapSwizzleZ.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
			this.NormalmapSwizzleZ.Location = new System.Drawing.Point(233, 7);
			this.NormalmapSwizzleZ.Name = "NormalmapSwizzleZ";
			this.NormalmapSwizzleZ.Size = new System.Drawing.Size(44, 21);
			this.NormalmapSwizzleZ.TabIndex = 7;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.tableLayoutPanel9);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(3, 510);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(384, 47);
			this.panel3.TabIndex = 10;
			this.panel3.TabStop = true;
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.ColumnCount = 5;
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel9.Controls.Add(this.NormalmapDisplayAlpha, 4, 0);
			this.tableLayoutPanel9.Controls.Add(this.NormalmapDisplayRGB, 3, 0);
			this.tableLayoutPanel9.Controls.Add(this.NMSizeLabel2, 2, 0);
			this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.RowCount = 1;
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel9.Size = new System.Drawing.Size(384, 47);
			this.tableLayoutPanel9.TabIndex = 11;
			this.tableLayoutPanel9.TabStop = true;
			// 
			// NormalmapDisplayAlpha
			// 
			this.NormalmapDisplayAlpha.Appearance = System.Windows.Forms.Appearance.Button;
			this.NormalmapDisplayAlpha.AutoSize = true;
			this.NormalmapDisplayAlpha.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalmapDisplayAlpha.Enabled = false;
			this.NormalmapDisplayAlpha.Image = ((System.Drawing.Image)(resources.GetObject("NormalmapDisplayAlpha.Image")));
			this.NormalmapDisplayAlpha.Location = new System.Drawing.Point(355, 3);
			this.NormalmapDisplayAlpha.Name = "NormalmapDisplayAlpha";
			this.NormalmapDisplayAlpha.Size = new System.Drawing.Size(26, 41);
			this.NormalmapDisplayAlpha.TabIndex = 18;
			this.NormalmapDisplayAlpha.UseVisualStyleBackColor = true;
			this.NormalmapDisplayAlpha.Click += new System.EventHandler(this.OnRGBAlphaDisplayClick);
			// 
			// NormalmapDisplayRGB
			// 
			this.NormalmapDisplayRGB.Appearance = System.Windows.Forms.Appearance.Button;
			this.NormalmapDisplayRGB.AutoSize = true;
			this.NormalmapDisplayRGB.Checked = true;
			this.NormalmapDisplayRGB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.NormalmapDisplayRGB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalmapDisplayRGB.Enabled = false;
			this.NormalmapDisplayRGB.Image = ((System.Drawing.Image)(resources.GetObject("NormalmapDisplayRGB.Image")));
			this.NormalmapDisplayRGB.Location = new System.Drawing.Point(323, 3);
			this.NormalmapDisplayRGB.Name = "NormalmapDisplayRGB";
			this.NormalmapDisplayRGB.Size = new System.Drawing.Size(26, 41);
			this.NormalmapDisplayRGB.TabIndex = 17;
			this.NormalmapDisplayRGB.UseVisualStyleBackColor = true;
			this.NormalmapDisplayRGB.Click += new System.EventHandler(this.OnRGBAlphaDisplayClick);
			// 
			// NMSizeLabel2
			// 
			this.NMSizeLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.NMSizeLabel2.AutoSize = true;
			this.NMSizeLabel2.Location = new System.Drawing.Point(288, 17);
			this.NMSizeLabel2.Margin = new System.Windows.Forms.Padding(10);
			this.NMSizeLabel2.Name = "NMSizeLabel2";
			this.NMSizeLabel2.Size = new System.Drawing.Size(22, 13);
			this.NMSizeLabel2.TabIndex = 5;
			this.NMSizeLabel2.Text = "     ";
			this.NMSizeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// NormalmapToCavityDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.tableLayoutPanel5);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "NormalmapToCavityDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Normal map to cavity map tool";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.NormalmapContextMenu.ResumeLayout(false);
			this.CavitymapContextMenu.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.CavityGroupBox.ResumeLayout(false);
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Radius)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CavitymapContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CavitymapBright)).EndInit();
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			this.NormalmapGroupBox.ResumeLayout(false);
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel8.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.tableLayoutPanel9.ResumeLayout(false);
			this.tableLayoutPanel9.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		void SetDefaults()
		{
			// Indices 0, 2 and 4 select X+, Y+ and Z+, which leaves the normals unchanged.
			NormalmapSwizzleX.SelectedIndex = 0;
			NormalmapSwizzleY.SelectedIndex = 2;
			NormalmapSwizzleZ.SelectedIndex = 4;
			float brightval = 0.0f;
			CavitymapBright.Value = new decimal((double)brightval);
			float contrastval = 1.0f;
			CavitymapContrast.Value = new decimal((double)contrastval);
			int radiusval = 8;
			Radius.Value = new decimal((double)radiusval);
			Method.SelectedIndex = 0;
			CavitymapAllowTiling.Checked	= false;
			CavitymapUseLuminance.Checked	= false;
		}

		/// <summary>
		/// Settings are saved on every close, including when the close is cancelled later.
		/// </summary>
		void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.SaveOptions();
		}


		void OnRGBAlphaDisplayClick(object sender, EventArgs e)
		{
			// The two checkboxes of each pair act as radio buttons. Click has already toggled the
			// sender, so both states are reassigned to keep the clicked one on even when it was
			// already checked.
			CheckBox checkBox = (CheckBox)sender;
			if (checkBox == NormalmapDisplayRGB)
			{
				NormalmapDisplayRGB.Checked		= true;
				NormalmapDisplayAlpha.Checked	= false;
				this.SetNormalmapInPictureBox(m_iNMLvl);
			}
			else if (checkBox == NormalmapDisplayAlpha)
			{
				NormalmapDisplayAlpha.Checked	= true;
				NormalmapDisplayRGB.Checked		= false;
				this.SetNormalmapInPictureBox(m_iNMLvl);
			}
			else if (checkBox == CavitymapDisplayRGB)
			{
				CavitymapDisplayRGB.Checked		= true;
				CavitymapDisplayAlpha.Checked	= false;
				this.SetCavitymapInPictureBox(m_iCMLvl);
			}
			else if (checkBox == CavitymapDisplayAlpha)
			{
				CavitymapDisplayAlpha.Checked	= true;
				CavitymapDisplayRGB.Checked		= false;
				this.SetCavitymapInPictureBox(m_iCMLvl);
			}
		}

		void OnOpenNormalmapContextMenu(object sender, CancelEventArgs e)
		{
			// A child control in the preview means a normal map is being shown. Copy reads that
			// child.
			bool bNormalmap	= (NormalmapPreview.Controls.Count > 0);
			this.NormalmapContextMenu_Copy.Enabled	= (bNormalmap);
			this.NormalmapContextMenu_Paste.Enabled	= Clipboard.ContainsImage();
		}

		void NormalmapContextMenu_Copy_Click(object sender, EventArgs e)
		{
			// Reached only while Copy is enabled, which requires a child control in the preview.
			PictureBox pPictureBox	= NormalmapPreview.Controls[0] as PictureBox;
			DataObject dataObject	= new DataObject();
			dataObject.SetData(DataFormats.Bitmap, true, pPictureBox.Image);
			// Passing true keeps the bitmap on the clipboard after this process exits.
			Clipboard.SetDataObject(dataObject, true);
		}
		
		void CavitymapContextMenu_Copy_Click(object sender, EventArgs e)
		{
			// The Copy item is enabled only after a successful Generate, so the preview should
			// hold a picture box here.
			bool bCavitymap	= (CavityPreview.Controls.Count > 0);
			Debug.Assert(bCavitymap);
			
			PictureBox pPictureBox	= CavityPreview.Controls[0] as PictureBox;
			Debug.Assert(pPictureBox != null);
			Debug.Assert(pPictureBox.Image != null);

			DataObject dataObject = new DataObject();
			dataObject.SetData(DataFormats.Bitmap, true, pPictureBox.Image);
			Clipboard.SetDataObject(dataObject,true);
		}
		
		void OnChangeMethod(object sender, EventArgs e)
		{
			// Radius is enabled for indices 1 to 5 (MIN through SPD) and disabled for EDT (0) and
			// EMB (6).
			bool bRadius = (Method.SelectedIndex > 0 && Method.SelectedIndex <6);
			Radius.Enabled = bRadius;
			// "Use luminance" is enabled only for EDT, index 0.
			bool bLuminance = (0 == Method.SelectedIndex);
			this.CavitymapUseLuminance.Enabled = bLuminance;
		}

		void OnNormalDragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			// Only file drops are accepted. Any other payload shows the no-drop cursor.
			if(e.Data.GetDataPresent(DataFormats.FileDrop, false))
			{
				e.Effect = DragDropEffects.All;
			}
		}

		void Localize()
		{
			Localization.Localize(this);
		}

		void LoadOptions()
		{
			// Defaults are applied first, so any control missing from the store keeps its default
			// value.
			SetDefaults();
			OptionsStore.LoadControls("NormalmapToCavityDlg.", m_nfi, OptionControls());
		}

		void SaveOptions()
		{
			OptionsStore.SaveControls("NormalmapToCavityDlg.", m_nfi, OptionControls());
		}

		/// <summary>
		/// The same list is used for saving and loading, so a control added here is both persisted
		/// and restored.
		/// </summary>
		Control[] OptionControls()
		{
			return new Control[] { NormalmapSwizzleX, NormalmapSwizzleY, NormalmapSwizzleZ, CavitymapBright, CavitymapContrast, Radius, Method, CavitymapAllowTiling, CavitymapNormalize, CavitymapUseLuminance };
		}

		unsafe void ReleaseCavitymaps()
		{
			ImageSlots.Release(ref m_pCavitymaps);
		}

		unsafe void ReleaseNormalmaps()
		{
			ImageSlots.Release(ref m_pNormalmaps);
		}

		/// <summary>
		/// The RGB/alpha toggles and the size label of that side are passed along with the preview
		/// panel.
		/// </summary>
		unsafe void SetNormalmapInPictureBox(int level)
		{
			ImageSlots.Show(m_pNormalmaps, level, NormalmapPreview, NormalmapDisplayRGB, NormalmapDisplayAlpha, NMSizeLabel2);
		}

		unsafe void SetCavitymapInPictureBox(int level)
		{
			ImageSlots.Show(m_pCavitymaps, level, CavityPreview, CavitymapDisplayRGB, CavitymapDisplayAlpha, CMSizeLabel);
		}

		/// <summary>A loaded, pasted or dropped normal map (null: nothing came) takes the old one's place and can be converted.</summary>
		unsafe void SetNormalmap(xNormalC_SDK_106.ImageLevels* image)
		{
			// A null image leaves the current map and the Generate state unchanged.
			if (ImageSlots.Replace(ref m_pNormalmaps, image))
			{
				SetNormalmapInPictureBox(0);
				CavitymapContextMenu_Generate.Enabled = true;
			}
		}

		unsafe void NormalmapContextMenu_Load_Click(object sender, EventArgs e)
		{
			SetNormalmap(ImageSlots.Browse(m_pPM, this));
		}

		unsafe void NormalmapContextMenu_Paste_Click(object sender, EventArgs e)
		{
			SetNormalmap(ImageSlots.Paste());
		}

		unsafe void OnNormalDragDrop(object sender, DragEventArgs e)
		{
			SetNormalmap(ImageSlots.Drop(m_pPM, e, this));
		}

		/// <summary>
		/// The native reads plain X+, Y+, Z+ normals: the swizzle is undone (and the vectors made unit
		/// length when "Normalize image" is on) on a copy of the loaded map, on the worker thread.
		/// </summary>
		unsafe void CavitymapContextMenu_Generate_Click(object sender, EventArgs e)
		{
			// All control values are captured here on the UI thread, because the lambda reads only
			// these locals and runs on the worker.
			int[] swizzle = { NormalmapSwizzleX.SelectedIndex, NormalmapSwizzleY.SelectedIndex, NormalmapSwizzleZ.SelectedIndex };
			// The item's position in the Method list selects the enum value, so reordering the
			// list changes which method is requested.
			eCREATECAVITY_METHOD method = (eCREATECAVITY_METHOD)Method.SelectedIndex;
			float bright = (float)CavitymapBright.Value, contrast = (float)CavitymapContrast.Value;
			uint radius = (uint)Radius.Value;
			bool tile = CavitymapAllowTiling.Checked, normalize = CavitymapNormalize.Checked, luminance = CavitymapUseLuminance.Checked;
			// Generate is enabled only after SetNormalmap has filled the slot, so level 0 exists
			// here.
			xNormalC_SDK_106.FloatImage* src = xNormalC_SDK_106.ImageLevels.Level(m_pNormalmaps, 0);
			xNormalC_SDK_106.ImageLevels* result = ImageSlots.Run(this, CavitymapContextMenu_Generate.Text, progress =>
			{
				xNormalC_SDK_106.FloatImage* nm = xNormalC_SDK_106.FloatImage.Create(src->m_width, src->m_height);
				try
				{
					// 16 bytes per pixel. The long cast keeps large sizes exact: 16384 × 16384 ×
					// 16 = 4,294,967,296, which would overflow an int.
					long bytes = (long)src->m_width * src->m_height * 16;
					// Working on a copy leaves the loaded map and its preview unswizzled, so the
					// next Generate starts from the same source.
					Buffer.MemoryCopy(src->m_pixels, nm->m_pixels, bytes, bytes);
					xNormalC_SDK_106.FloatImage.Swizzle(nm, swizzle, true, normalize);
					return Module1.CreateCavitymap(nm, method, bright, contrast, radius, tile, luminance, progress);
				}
				finally
				{
					// The copy is freed whether CreateCavitymap returns or throws. The result it
					// returned is a separate image.
					xNormalC_SDK_106.FloatImage.Release(nm);
				}
			});
			// As in SetNormalmap, a null result keeps the previous cavity map and leaves the menu
			// states as they were.
			if (ImageSlots.Replace(ref m_pCavitymaps, result))
			{
				SetCavitymapInPictureBox(0);
				CavitymapContextMenu_Save.Enabled = true;
				CavitymapContextMenu_Copy.Enabled = true;
			}
		}

		/// <summary>
		/// Enabled only after Generate has stored a cavity map.
		/// </summary>
		unsafe void CavitymapContextMenu_Save_Click(object sender, EventArgs e)
		{
			ImageSlots.Save(m_pPM, m_pCavitymaps, this);
		}
	}
}
