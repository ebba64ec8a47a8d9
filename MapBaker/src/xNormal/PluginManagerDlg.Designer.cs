using System.Windows.Forms;

namespace xNormal {
	sealed partial class PluginManagerDlg {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override unsafe void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					if(components != null)
					{
						components.Dispose();
					}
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluginManagerDlg));
			this.PluginsGroupBox = new System.Windows.Forms.GroupBox();
			this.PluginTabControl = new System.Windows.Forms.TabControl();
			this.AllPluginsTab = new System.Windows.Forms.TabPage();
			this.AllPluginsList = new System.Windows.Forms.ListBox();
			this.ImageImportersTab = new System.Windows.Forms.TabPage();
			this.ImageImportersList = new System.Windows.Forms.ListBox();
			this.ImageExportersTab = new System.Windows.Forms.TabPage();
			this.ImageExportersList = new System.Windows.Forms.ListBox();
			this.MeshImportersTab = new System.Windows.Forms.TabPage();
			this.MeshImportersList = new System.Windows.Forms.ListBox();
			this.MeshExportersTab = new System.Windows.Forms.TabPage();
			this.MeshExportersList = new System.Windows.Forms.ListBox();
			this.RenderersTab = new System.Windows.Forms.TabPage();
			this.RenderersList = new System.Windows.Forms.ListBox();
			this.TangentBasisCalculatorsTab = new System.Windows.Forms.TabPage();
			this.TBCalculatorsList = new System.Windows.Forms.ListBox();
			this.GraphicDriversTab = new System.Windows.Forms.TabPage();
			this.GraphicDriversList = new System.Windows.Forms.ListBox();
			this.VideoMakersTab = new System.Windows.Forms.TabPage();
			this.VideoMakersList = new ListBox();
			this.TriangulatorsTab = new System.Windows.Forms.TabPage();
			this.TriangulatorsList = new System.Windows.Forms.ListBox();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.InfoGroupBox = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.PluginInfoButton = new System.Windows.Forms.Button();
			this.ConfigureButton = new System.Windows.Forms.Button();
			this.DefaultsGroupBox = new System.Windows.Forms.GroupBox();
			this.DefaultsTable = new TableLayoutPanel();
			this.VideoMakerLabel = new Label();
			this.GraphicsDriverLabel = new System.Windows.Forms.Label();
			this.Language = new System.Windows.Forms.ComboBox();
			this.DefaultGraphicDriver = new System.Windows.Forms.ComboBox();
			this.LanguageLabel = new System.Windows.Forms.Label();
			this.TBCalculatorLabel = new System.Windows.Forms.Label();
			this.DefaultTBCalculator = new System.Windows.Forms.ComboBox();
			this.DefaultVideoMaker = new ComboBox();
			this.TriangulatorLabel = new Label();
			this.DefaultTriangulator = new ComboBox();
			this.MainPanel = new System.Windows.Forms.Panel();
			this.CloseButton = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.PluginsGroupBox.SuspendLayout();
			this.PluginTabControl.SuspendLayout();
			this.AllPluginsTab.SuspendLayout();
			this.ImageImportersTab.SuspendLayout();
			this.ImageExportersTab.SuspendLayout();
			this.MeshImportersTab.SuspendLayout();
			this.MeshExportersTab.SuspendLayout();
			this.RenderersTab.SuspendLayout();
			this.TangentBasisCalculatorsTab.SuspendLayout();
			this.GraphicDriversTab.SuspendLayout();
			this.VideoMakersTab.SuspendLayout();
			this.TriangulatorsTab.SuspendLayout();
			this.InfoGroupBox.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.DefaultsGroupBox.SuspendLayout();
			this.DefaultsTable.SuspendLayout();
			this.MainPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// PluginsGroupBox
			// 
			this.PluginsGroupBox.Controls.Add(this.PluginTabControl);
			this.PluginsGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.PluginsGroupBox.Location = new System.Drawing.Point(0, 0);
			this.PluginsGroupBox.Name = "PluginsGroupBox";
			this.PluginsGroupBox.Size = new System.Drawing.Size(1008, 470);
			this.PluginsGroupBox.TabIndex = 1;
			this.PluginsGroupBox.TabStop = false;
			this.PluginsGroupBox.Text = "Plugins";
			// 
			// PluginTabControl
			// 
			this.PluginTabControl.Controls.Add(this.AllPluginsTab);
			this.PluginTabControl.Controls.Add(this.ImageImportersTab);
			this.PluginTabControl.Controls.Add(this.ImageExportersTab);
			this.PluginTabControl.Controls.Add(this.MeshImportersTab);
			this.PluginTabControl.Controls.Add(this.MeshExportersTab);
			this.PluginTabControl.Controls.Add(this.RenderersTab);
			this.PluginTabControl.Controls.Add(this.TangentBasisCalculatorsTab);
			this.PluginTabControl.Controls.Add(this.GraphicDriversTab);
			this.PluginTabControl.Controls.Add(this.VideoMakersTab);
			this.PluginTabControl.Controls.Add(this.TriangulatorsTab);
			this.PluginTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PluginTabControl.HotTrack = true;
			this.PluginTabControl.ImageList = this.imageList1;
			this.PluginTabControl.Location = new System.Drawing.Point(3, 16);
			this.PluginTabControl.Multiline = true;
			this.PluginTabControl.Name = "PluginTabControl";
			this.PluginTabControl.SelectedIndex = 0;
			this.PluginTabControl.Size = new System.Drawing.Size(1002, 451);
			this.PluginTabControl.TabIndex = 18;
			this.PluginTabControl.SelectedIndexChanged += new System.EventHandler(this.OnTabcontrolTabChanged);
			// 
			// AllPluginsTab
			// 
			this.AllPluginsTab.BackColor = System.Drawing.Color.Lavender;
			this.AllPluginsTab.Controls.Add(this.AllPluginsList);
			this.AllPluginsTab.ImageIndex = 9;
			this.AllPluginsTab.Location = new System.Drawing.Point(4, 74);
			this.AllPluginsTab.Name = "AllPluginsTab";
			this.AllPluginsTab.Size = new System.Drawing.Size(994, 373);
			this.AllPluginsTab.TabIndex = 0;
			this.AllPluginsTab.Text = "All Plugins";
			this.AllPluginsTab.UseVisualStyleBackColor = true;
			// 
			// AllPluginsList
			// 
			this.AllPluginsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AllPluginsList.ForeColor = System.Drawing.Color.Black;
			this.AllPluginsList.FormattingEnabled = true;
			this.AllPluginsList.Location = new System.Drawing.Point(0, 0);
			this.AllPluginsList.Name = "AllPluginsList";
			this.AllPluginsList.Size = new System.Drawing.Size(994, 373);
			this.AllPluginsList.Sorted = true;
			this.AllPluginsList.TabIndex = 3;
			this.AllPluginsList.SelectedIndexChanged += new System.EventHandler(this.OnPluginsSelChanged);
			// 
			// ImageImportersTab
			// 
			this.ImageImportersTab.BackColor = System.Drawing.Color.Lavender;
			this.ImageImportersTab.Controls.Add(this.ImageImportersList);
			this.ImageImportersTab.ImageIndex = 1;
			this.ImageImportersTab.Location = new System.Drawing.Point(4, 74);
			this.ImageImportersTab.Name = "ImageImportersTab";
			this.ImageImportersTab.Size = new System.Drawing.Size(994, 373);
			this.ImageImportersTab.TabIndex = 1;
			this.ImageImportersTab.Text = "Image Importers";
			this.ImageImportersTab.UseVisualStyleBackColor = true;
			// 
			// ImageImportersList
			// 
			this.ImageImportersList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImageImportersList.FormattingEnabled = true;
			this.ImageImportersList.Location = new System.Drawing.Point(0, 0);
			this.ImageImportersList.Name = "ImageImportersList";
			this.ImageImportersList.Size = new System.Drawing.Size(994, 373);
			this.ImageImportersList.Sorted = true;
			this.ImageImportersList.TabIndex = 5;
			this.ImageImportersList.SelectedIndexChanged += new System.EventHandler(this.OnPluginsSelChanged);
			// 
			// ImageExportersTab
			// 
			this.ImageExportersTab.BackColor = System.Drawing.Color.Lavender;
			this.ImageExportersTab.Controls.Add(this.ImageExportersList);
			this.ImageExportersTab.ImageIndex = 0;
			this.ImageExportersTab.Location = new System.Drawing.Point(4, 74);
			this.ImageExportersTab.Name = "ImageExportersTab";
			this.ImageExportersTab.Size = new System.Drawing.Size(994, 373);
			this.ImageExportersTab.TabIndex = 2;
			this.ImageExportersTab.Text = "Image Exporters";
			this.ImageExportersTab.UseVisualStyleBackColor = true;
			// 
			// ImageExportersList
			// 
			this.ImageExportersList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImageExportersList.FormattingEnabled = true;
			this.ImageExportersList.Location = new System.Drawing.Point(0, 0);
			this.ImageExportersList.Name = "ImageExportersList";
			this.ImageExportersList.Size = new System.Drawing.Size(994, 373);
			this.ImageExportersList.Sorted = true;
			this.ImageExportersList.TabIndex = 7;
			this.ImageExportersList.SelectedIndexChanged += new System.EventHandler(this.OnPluginsSelChanged);
			// 
			// MeshImportersTab
			// 
			this.MeshImportersTab.BackColor = System.Drawing.Color.Lavender;
			this.MeshImportersTab.Controls.Add(this.MeshImportersList);
			this.MeshImportersTab.ImageIndex = 5;
			this.MeshImportersTab.Location = new System.Drawing.Point(4, 74);
			this.MeshImportersTab.Name = "MeshImportersTab";
			this.MeshImportersTab.Size = new System.Drawing.Size(994, 373);
			this.MeshImportersTab.TabIndex = 3;
			this.MeshImportersTab.Text = "Mesh Importers";
			this.MeshImportersTab.UseVisualStyleBackColor = true;
			// 
			// MeshImportersList
			// 
			this.MeshImportersList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MeshImportersList.FormattingEnabled = true;
			this.MeshImportersList.Location = new System.Drawing.Point(0, 0);
			this.MeshImportersList.Name = "MeshImportersList";
			this.MeshImportersList.Size = new System.Drawing.Size(994, 373);
			this.MeshImportersList.Sorted = true;
			this.MeshImportersList.TabIndex = 9;
			this.MeshImportersList.SelectedIndexChanged += new System.EventHandler(this.OnPluginsSelChanged);
			// 
			// MeshExportersTab
			// 
			this.MeshExportersTab.BackColor = System.Drawing.Color.Lavender;
			this.MeshExportersTab.Controls.Add(this.MeshExportersList);
			this.MeshExportersTab.ImageIndex = 4;
			this.MeshExportersTab.Location = new System.Drawing.Point(4, 74);
			this.MeshExportersTab.Name = "MeshExportersTab";
			this.MeshExportersTab.Size = new System.Drawing.Size(994, 373);
			this.MeshExportersTab.TabIndex = 4;
			this.MeshExportersTab.Text = "Mesh Exporters";
			this.MeshExportersTab.UseVisualStyleBackColor = true;
			// 
			// MeshExportersList
			// 
			this.MeshExportersList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MeshExportersList.FormattingEnabled = true;
			this.MeshExportersList.Location = new System.Drawing.Point(0, 0);
			this.MeshExportersList.Name = "MeshExportersList";
			this.MeshExportersList.Size = new System.Drawing.Size(994, 373);
			this.MeshExportersList.Sorted = true;
			this.MeshExportersList.TabIndex = 11;
			this.MeshExportersList.SelectedIndexChanged += new System.EventHandler(this.OnPluginsSelChanged);
			// 
			// RenderersTab
			// 
			this.RenderersTab.BackColor = System.Drawing.Color.Lavender;
			this.RenderersTab.Controls.Add(this.RenderersList);
			this.RenderersTab.ImageIndex = 2;
			this.RenderersTab.Location = new System.Drawing.Point(4, 74);
			this.RenderersTab.Name = "RenderersTab";
			this.RenderersTab.Size = new System.Drawing.Size(994, 373);
			this.RenderersTab.TabIndex = 5;
			this.RenderersTab.Text = "Renderers";
			this.RenderersTab.UseVisualStyleBackColor = true;
			// 
			// RenderersList
			// 
			this.RenderersList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RenderersList.FormattingEnabled = true;
			this.RenderersList.Location = new System.Drawing.Point(0, 0);
			this.RenderersList.Name = "RenderersList";
			this.RenderersList.Size = new System.Drawing.Size(994, 373);
			this.RenderersList.Sorted = true;
			this.RenderersList.TabIndex = 17;
			this.RenderersList.SelectedIndexChanged += new System.EventHandler(this.OnPluginsSelChanged);
			// 
			// TangentBasisCalculatorsTab
			// 
			this.TangentBasisCalculatorsTab.BackColor = System.Drawing.Color.Lavender;
			this.TangentBasisCalculatorsTab.Controls.Add(this.TBCalculatorsList);
			this.TangentBasisCalculatorsTab.ImageIndex = 6;
			this.TangentBasisCalculatorsTab.Location = new System.Drawing.Point(4, 74);
			this.TangentBasisCalculatorsTab.Name = "TangentBasisCalculatorsTab";
			this.TangentBasisCalculatorsTab.Size = new System.Drawing.Size(994, 373);
			this.TangentBasisCalculatorsTab.TabIndex = 6;
			this.TangentBasisCalculatorsTab.Text = "TB Calculators";
			this.TangentBasisCalculatorsTab.UseVisualStyleBackColor = true;
			// 
			// TBCalculatorsList
			// 
			this.TBCalculatorsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TBCalculatorsList.FormattingEnabled = true;
			this.TBCalculatorsList.Location = new System.Drawing.Point(0, 0);
			this.TBCalculatorsList.Name = "TBCalculatorsList";
			this.TBCalculatorsList.Size = new System.Drawing.Size(994, 373);
			this.TBCalculatorsList.Sorted = true;
			this.TBCalculatorsList.TabIndex = 15;
			this.TBCalculatorsList.SelectedIndexChanged += new System.EventHandler(this.OnPluginsSelChanged);
			// 
			// GraphicDriversTab
			// 
			this.GraphicDriversTab.BackColor = System.Drawing.Color.Lavender;
			this.GraphicDriversTab.Controls.Add(this.GraphicDriversList);
			this.GraphicDriversTab.ImageIndex = 7;
			this.GraphicDriversTab.Location = new System.Drawing.Point(4, 74);
			this.GraphicDriversTab.Name = "GraphicDriversTab";
			this.GraphicDriversTab.Size = new System.Drawing.Size(994, 373);
			this.GraphicDriversTab.TabIndex = 7;
			this.GraphicDriversTab.Text = "Graphic Drivers";
			this.GraphicDriversTab.UseVisualStyleBackColor = true;
			// 
			// GraphicDriversList
			// 
			this.GraphicDriversList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GraphicDriversList.FormattingEnabled = true;
			this.GraphicDriversList.Location = new System.Drawing.Point(0, 0);
			this.GraphicDriversList.Name = "GraphicDriversList";
			this.GraphicDriversList.Size = new System.Drawing.Size(994, 373);
			this.GraphicDriversList.Sorted = true;
			this.GraphicDriversList.TabIndex = 13;
			this.GraphicDriversList.SelectedIndexChanged += new System.EventHandler(this.OnPluginsSelChanged);
			// 
			// VideoMakersTab
			// 
			this.VideoMakersTab.Controls.Add(this.VideoMakersList);
			this.VideoMakersTab.ImageIndex = 10;
			this.VideoMakersTab.Location = new System.Drawing.Point(4, 74);
			this.VideoMakersTab.Name = "VideoMakersTab";
			this.VideoMakersTab.Size = new System.Drawing.Size(994, 373);
			this.VideoMakersTab.TabIndex = 9;
			this.VideoMakersTab.Text = "Video Makers";
			this.VideoMakersTab.UseVisualStyleBackColor = true;
			// 
			// VideoMakersList
			// 
			this.VideoMakersList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VideoMakersList.FormattingEnabled = true;
			this.VideoMakersList.Location = new System.Drawing.Point(0, 0);
			this.VideoMakersList.Name = "VideoMakersList";
			this.VideoMakersList.Size = new System.Drawing.Size(994, 373);
			this.VideoMakersList.Sorted = true;
			this.VideoMakersList.TabIndex = 14;
			this.VideoMakersList.SelectedIndexChanged += new System.EventHandler(this.OnPluginsSelChanged);
			// 
			// TriangulatorsTab
			// 
			this.TriangulatorsTab.Controls.Add(this.TriangulatorsList);
			this.TriangulatorsTab.ImageIndex = 11;
			this.TriangulatorsTab.Location = new System.Drawing.Point(4, 74);
			this.TriangulatorsTab.Name = "TriangulatorsTab";
			this.TriangulatorsTab.Size = new System.Drawing.Size(994, 373);
			this.TriangulatorsTab.TabIndex = 10;
			this.TriangulatorsTab.Text = "Triangulators";
			this.TriangulatorsTab.UseVisualStyleBackColor = true;
			// 
			// TriangulatorsList
			// 
			this.TriangulatorsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TriangulatorsList.ForeColor = System.Drawing.Color.Black;
			this.TriangulatorsList.FormattingEnabled = true;
			this.TriangulatorsList.Location = new System.Drawing.Point(0, 0);
			this.TriangulatorsList.Name = "TriangulatorsList";
			this.TriangulatorsList.Size = new System.Drawing.Size(994, 373);
			this.TriangulatorsList.Sorted = true;
			this.TriangulatorsList.TabIndex = 4;
			this.TriangulatorsList.SelectedIndexChanged += new System.EventHandler(this.OnPluginsSelChanged);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "ImageImporter.png");
			this.imageList1.Images.SetKeyName(1, "ImageExporter.png");
			this.imageList1.Images.SetKeyName(2, "RayCasterIcon.png");
			this.imageList1.Images.SetKeyName(3, "SunGlasses.png");
			this.imageList1.Images.SetKeyName(4, "MeshImporterIcon.png");
			this.imageList1.Images.SetKeyName(5, "MeshExportIcon.png");
			this.imageList1.Images.SetKeyName(6, "TBIcon.png");
			this.imageList1.Images.SetKeyName(7, "GraphicDrvIcon.png");
			this.imageList1.Images.SetKeyName(8, "SubdivIcon.png");
			this.imageList1.Images.SetKeyName(9, "earth.png");
			this.imageList1.Images.SetKeyName(10, "SmallTVcamera.png");
			this.imageList1.Images.SetKeyName(11, "TriangulatorIcon.png");
			// 
			// InfoGroupBox
			// 
			this.InfoGroupBox.Controls.Add(this.tableLayoutPanel1);
			this.InfoGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.InfoGroupBox.Location = new System.Drawing.Point(0, 470);
			this.InfoGroupBox.Name = "InfoGroupBox";
			this.InfoGroupBox.Size = new System.Drawing.Size(1008, 50);
			this.InfoGroupBox.TabIndex = 30;
			this.InfoGroupBox.TabStop = false;
			this.InfoGroupBox.Text = "Info";
			this.InfoGroupBox.Visible = false;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.PluginInfoButton, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ConfigureButton, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1002, 31);
			this.tableLayoutPanel1.TabIndex = 39;
			// 
			// PluginInfoButton
			// 
			this.PluginInfoButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PluginInfoButton.Enabled = false;
			this.PluginInfoButton.Image = ((System.Drawing.Image)(resources.GetObject("PluginInfoButton.Image")));
			this.PluginInfoButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.PluginInfoButton.Location = new System.Drawing.Point(3, 3);
			this.PluginInfoButton.Name = "PluginInfoButton";
			this.PluginInfoButton.Size = new System.Drawing.Size(495, 25);
			this.PluginInfoButton.TabIndex = 38;
			this.PluginInfoButton.Text = "&Plugin Information";
			this.PluginInfoButton.UseVisualStyleBackColor = true;
			this.PluginInfoButton.Click += new System.EventHandler(this.PluginInfoButton_Click);
			// 
			// ConfigureButton
			// 
			this.ConfigureButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ConfigureButton.Enabled = false;
			this.ConfigureButton.Image = ((System.Drawing.Image)(resources.GetObject("ConfigureButton.Image")));
			this.ConfigureButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ConfigureButton.Location = new System.Drawing.Point(504, 3);
			this.ConfigureButton.Name = "ConfigureButton";
			this.ConfigureButton.Size = new System.Drawing.Size(495, 25);
			this.ConfigureButton.TabIndex = 37;
			this.ConfigureButton.Text = "&Configure";
			this.ConfigureButton.UseVisualStyleBackColor = true;
			this.ConfigureButton.Click += new System.EventHandler(this.ConfigureButton_Click);
			// 
			// DefaultsGroupBox
			// 
			this.DefaultsGroupBox.Controls.Add(this.DefaultsTable);
			this.DefaultsGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.DefaultsGroupBox.Location = new System.Drawing.Point(0, 520);
			this.DefaultsGroupBox.Name = "DefaultsGroupBox";
			this.DefaultsGroupBox.Size = new System.Drawing.Size(1008, 173);
			this.DefaultsGroupBox.TabIndex = 40;
			this.DefaultsGroupBox.TabStop = false;
			this.DefaultsGroupBox.Text = "Defaults";
			// 
			// DefaultsTable
			// 
			this.DefaultsTable.ColumnCount = 2;
			this.DefaultsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.DefaultsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.DefaultsTable.Controls.Add(this.VideoMakerLabel, 0, 3);
			this.DefaultsTable.Controls.Add(this.GraphicsDriverLabel, 0, 0);
			this.DefaultsTable.Controls.Add(this.Language, 1, 2);
			this.DefaultsTable.Controls.Add(this.DefaultGraphicDriver, 1, 0);
			this.DefaultsTable.Controls.Add(this.LanguageLabel, 0, 2);
			this.DefaultsTable.Controls.Add(this.TBCalculatorLabel, 0, 1);
			this.DefaultsTable.Controls.Add(this.DefaultTBCalculator, 1, 1);
			this.DefaultsTable.Controls.Add(this.DefaultVideoMaker, 1, 3);
			this.DefaultsTable.Controls.Add(this.TriangulatorLabel, 0, 4);
			this.DefaultsTable.Controls.Add(this.DefaultTriangulator, 1, 4);
			this.DefaultsTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DefaultsTable.Location = new System.Drawing.Point(3, 16);
			this.DefaultsTable.Name = "DefaultsTable";
			this.DefaultsTable.RowCount = 6;
			this.DefaultsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.DefaultsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.DefaultsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.DefaultsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.DefaultsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.DefaultsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.DefaultsTable.Size = new System.Drawing.Size(1002, 154);
			this.DefaultsTable.TabIndex = 41;
			this.DefaultsTable.TabStop = true;
			// 
			// VideoMakerLabel
			// 
			this.VideoMakerLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.VideoMakerLabel.AutoSize = true;
			this.VideoMakerLabel.Location = new System.Drawing.Point(3, 91);
			this.VideoMakerLabel.Margin = new System.Windows.Forms.Padding(3);
			this.VideoMakerLabel.Name = "VideoMakerLabel";
			this.VideoMakerLabel.Size = new System.Drawing.Size(67, 13);
			this.VideoMakerLabel.TabIndex = 45;
			this.VideoMakerLabel.Text = "Video Maker";
			// 
			// GraphicsDriverLabel
			// 
			this.GraphicsDriverLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.GraphicsDriverLabel.AutoSize = true;
			this.GraphicsDriverLabel.Location = new System.Drawing.Point(3, 7);
			this.GraphicsDriverLabel.Margin = new System.Windows.Forms.Padding(3);
			this.GraphicsDriverLabel.Name = "GraphicsDriverLabel";
			this.GraphicsDriverLabel.Size = new System.Drawing.Size(80, 13);
			this.GraphicsDriverLabel.TabIndex = 1;
			this.GraphicsDriverLabel.Text = "Graphics Driver";
			// 
			// Language
			// 
			this.Language.BackColor = System.Drawing.Color.DimGray;
			this.Language.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Language.DropDownHeight = 150;
			this.Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Language.ForeColor = System.Drawing.Color.White;
			this.Language.FormattingEnabled = true;
			this.Language.IntegralHeight = false;
			this.Language.Items.AddRange(new object[] {
            "English",
            "Español",
            "العربية",
            "中文",
            "Русский",
            "Português"});
			this.Language.Location = new System.Drawing.Point(123, 59);
			this.Language.Name = "Language";
			this.Language.Size = new System.Drawing.Size(876, 21);
			this.Language.TabIndex = 44;
			this.Language.SelectedIndexChanged += new System.EventHandler(this.OnLanguageChanged);
			// 
			// DefaultGraphicDriver
			// 
			this.DefaultGraphicDriver.BackColor = System.Drawing.Color.DimGray;
			this.DefaultGraphicDriver.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DefaultGraphicDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DefaultGraphicDriver.ForeColor = System.Drawing.Color.White;
			this.DefaultGraphicDriver.FormattingEnabled = true;
			this.DefaultGraphicDriver.Location = new System.Drawing.Point(123, 3);
			this.DefaultGraphicDriver.Name = "DefaultGraphicDriver";
			this.DefaultGraphicDriver.Size = new System.Drawing.Size(876, 21);
			this.DefaultGraphicDriver.TabIndex = 42;
			this.DefaultGraphicDriver.SelectedIndexChanged += new System.EventHandler(this.OnGDSelChanged);
			// 
			// LanguageLabel
			// 
			this.LanguageLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LanguageLabel.AutoSize = true;
			this.LanguageLabel.Location = new System.Drawing.Point(3, 63);
			this.LanguageLabel.Margin = new System.Windows.Forms.Padding(3);
			this.LanguageLabel.Name = "LanguageLabel";
			this.LanguageLabel.Size = new System.Drawing.Size(55, 13);
			this.LanguageLabel.TabIndex = 5;
			this.LanguageLabel.Text = "Language";
			// 
			// TBCalculatorLabel
			// 
			this.TBCalculatorLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.TBCalculatorLabel.AutoSize = true;
			this.TBCalculatorLabel.Location = new System.Drawing.Point(3, 35);
			this.TBCalculatorLabel.Margin = new System.Windows.Forms.Padding(3);
			this.TBCalculatorLabel.Name = "TBCalculatorLabel";
			this.TBCalculatorLabel.Size = new System.Drawing.Size(71, 13);
			this.TBCalculatorLabel.TabIndex = 3;
			this.TBCalculatorLabel.Text = "TB Calculator";
			// 
			// DefaultTBCalculator
			// 
			this.DefaultTBCalculator.BackColor = System.Drawing.Color.DimGray;
			this.DefaultTBCalculator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DefaultTBCalculator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DefaultTBCalculator.ForeColor = System.Drawing.Color.White;
			this.DefaultTBCalculator.FormattingEnabled = true;
			this.DefaultTBCalculator.Location = new System.Drawing.Point(123, 31);
			this.DefaultTBCalculator.Name = "DefaultTBCalculator";
			this.DefaultTBCalculator.Size = new System.Drawing.Size(876, 21);
			this.DefaultTBCalculator.TabIndex = 43;
			this.DefaultTBCalculator.SelectedIndexChanged += new System.EventHandler(this.OnTBSelChanged);
			// 
			// DefaultVideoMaker
			// 
			this.DefaultVideoMaker.BackColor = System.Drawing.Color.DimGray;
			this.DefaultVideoMaker.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DefaultVideoMaker.DropDownHeight = 150;
			this.DefaultVideoMaker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DefaultVideoMaker.ForeColor = System.Drawing.Color.White;
			this.DefaultVideoMaker.FormattingEnabled = true;
			this.DefaultVideoMaker.IntegralHeight = false;
			this.DefaultVideoMaker.Items.AddRange(new object[] {
            "English",
            "Español",
            "العربية",
            "中文",
            "Русский",
            "Português"});
			this.DefaultVideoMaker.Location = new System.Drawing.Point(123, 87);
			this.DefaultVideoMaker.Name = "DefaultVideoMaker";
			this.DefaultVideoMaker.Size = new System.Drawing.Size(876, 21);
			this.DefaultVideoMaker.TabIndex = 46;
			this.DefaultVideoMaker.SelectedIndexChanged += new System.EventHandler(this.OnVideoMakerSelChanged);
			// 
			// TriangulatorLabel
			// 
			this.TriangulatorLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.TriangulatorLabel.AutoSize = true;
			this.TriangulatorLabel.Location = new System.Drawing.Point(3, 119);
			this.TriangulatorLabel.Margin = new System.Windows.Forms.Padding(3);
			this.TriangulatorLabel.Name = "TriangulatorLabel";
			this.TriangulatorLabel.Size = new System.Drawing.Size(63, 13);
			this.TriangulatorLabel.TabIndex = 45;
			this.TriangulatorLabel.Text = "Triangulator";
			// 
			// DefaultTriangulator
			// 
			this.DefaultTriangulator.BackColor = System.Drawing.Color.DimGray;
			this.DefaultTriangulator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DefaultTriangulator.DropDownHeight = 150;
			this.DefaultTriangulator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DefaultTriangulator.ForeColor = System.Drawing.Color.White;
			this.DefaultTriangulator.FormattingEnabled = true;
			this.DefaultTriangulator.IntegralHeight = false;
			this.DefaultTriangulator.Items.AddRange(new object[] {
            "English",
            "Español",
            "العربية",
            "中文",
            "Русский",
            "Português"});
			this.DefaultTriangulator.Location = new System.Drawing.Point(123, 115);
			this.DefaultTriangulator.Name = "DefaultTriangulator";
			this.DefaultTriangulator.Size = new System.Drawing.Size(876, 21);
			this.DefaultTriangulator.TabIndex = 46;
			this.DefaultTriangulator.SelectedIndexChanged += new System.EventHandler(this.OnTriangulatorSelChanged);
			// 
			// MainPanel
			// 
			this.MainPanel.Controls.Add(this.CloseButton);
			this.MainPanel.Controls.Add(this.DefaultsGroupBox);
			this.MainPanel.Controls.Add(this.InfoGroupBox);
			this.MainPanel.Controls.Add(this.PluginsGroupBox);
			this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainPanel.Location = new System.Drawing.Point(0, 0);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(1008, 761);
			this.MainPanel.TabIndex = 4;
			// 
			// CloseButton
			// 
			this.CloseButton.Location = new System.Drawing.Point(434, 703);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(155, 38);
			this.CloseButton.TabIndex = 41;
			this.CloseButton.Text = "Close";
			this.CloseButton.UseVisualStyleBackColor = true;
			this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// PluginManagerDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(1008, 761);
			this.Controls.Add(this.MainPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "PluginManagerDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Plugin Manager";
			this.PluginsGroupBox.ResumeLayout(false);
			this.PluginTabControl.ResumeLayout(false);
			this.AllPluginsTab.ResumeLayout(false);
			this.ImageImportersTab.ResumeLayout(false);
			this.ImageExportersTab.ResumeLayout(false);
			this.MeshImportersTab.ResumeLayout(false);
			this.MeshExportersTab.ResumeLayout(false);
			this.RenderersTab.ResumeLayout(false);
			this.TangentBasisCalculatorsTab.ResumeLayout(false);
			this.GraphicDriversTab.ResumeLayout(false);
			this.VideoMakersTab.ResumeLayout(false);
			this.TriangulatorsTab.ResumeLayout(false);
			this.InfoGroupBox.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.DefaultsGroupBox.ResumeLayout(false);
			this.DefaultsTable.ResumeLayout(false);
			this.DefaultsTable.PerformLayout();
			this.MainPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.TableLayoutPanel DefaultsTable;
		private System.Windows.Forms.TabPage VideoMakersTab;
		private System.Windows.Forms.ListBox VideoMakersList;
		private System.Windows.Forms.Label VideoMakerLabel;
		private System.Windows.Forms.ComboBox DefaultVideoMaker;
		private System.Windows.Forms.TabPage TriangulatorsTab;
		private System.Windows.Forms.ListBox TriangulatorsList;
		private System.Windows.Forms.Label TriangulatorLabel;
		private System.Windows.Forms.ComboBox DefaultTriangulator;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Button PluginInfoButton;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox PluginsGroupBox;
		private System.Windows.Forms.ListBox AllPluginsList;
		private System.Windows.Forms.GroupBox InfoGroupBox;
		private System.Windows.Forms.GroupBox DefaultsGroupBox;
		private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.ComboBox DefaultTBCalculator;
		private System.Windows.Forms.Label TBCalculatorLabel;
		private System.Windows.Forms.ComboBox DefaultGraphicDriver;
		private System.Windows.Forms.Label GraphicsDriverLabel;
		private System.Windows.Forms.TabControl PluginTabControl;
		private System.Windows.Forms.TabPage AllPluginsTab;
		private System.Windows.Forms.TabPage ImageImportersTab;
		private System.Windows.Forms.TabPage ImageExportersTab;
		private System.Windows.Forms.TabPage MeshImportersTab;
		private System.Windows.Forms.TabPage MeshExportersTab;
		private System.Windows.Forms.TabPage RenderersTab;
		private System.Windows.Forms.TabPage TangentBasisCalculatorsTab;
		private System.Windows.Forms.ListBox ImageImportersList;
		private System.Windows.Forms.ListBox ImageExportersList;
		private System.Windows.Forms.ListBox MeshImportersList;
		private System.Windows.Forms.ListBox MeshExportersList;
		private System.Windows.Forms.ListBox RenderersList;
		private System.Windows.Forms.ListBox TBCalculatorsList;
		private System.Windows.Forms.TabPage GraphicDriversTab;
		private System.Windows.Forms.ListBox GraphicDriversList;
		private System.Windows.Forms.Button ConfigureButton;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ComboBox Language;
		private System.Windows.Forms.Label LanguageLabel;
		private System.Windows.Forms.Button CloseButton;
    }
}
