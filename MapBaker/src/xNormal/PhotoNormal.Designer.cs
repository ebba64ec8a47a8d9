namespace xNormal
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using xNormalC_SDK_106;
    
    
    internal sealed partial class PhotoNormal : global::System.Windows.Forms.Form
    {
        
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        
        private global::System.Windows.Forms.GroupBox BottomLitGroupBox;
        
        private global::System.Windows.Forms.GroupBox TopLitGroupBox;
        
        private global::System.Windows.Forms.GroupBox RightLitGroupBox;
        
        private global::System.Windows.Forms.GroupBox LeftLitGroupBox;
        
        private global::System.Windows.Forms.GroupBox PreviewGroupBox;
        
        private global::System.Windows.Forms.GroupBox OptionsGroupBox;
        
        private global::System.Windows.Forms.ContextMenuStrip ImageLoadContextMenu;
        
        private global::System.Windows.Forms.ToolStripMenuItem LoadImageMenu_Load;
        
        private global::System.Windows.Forms.ContextMenuStrip PreviewContextMenu;
        
        private global::System.Windows.Forms.ToolStripMenuItem PreviewMenu_Generate;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        
        private global::System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        
        private global::System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        
        private global::System.Windows.Forms.PictureBox BottomLitPicture;
        
        private global::System.Windows.Forms.PictureBox TopLitPicture;
        
        private global::System.Windows.Forms.PictureBox RightLitPicture;
        
        private global::System.Windows.Forms.PictureBox LeftLitPicture;
        
        private global::System.Windows.Forms.PictureBox PreviewPicture;
        
        private global::System.Windows.Forms.Label SwizzleCoordsLabel;
        
        private global::System.Windows.Forms.ComboBox SwizzleNormalmapZ;
        
        private global::System.Windows.Forms.ComboBox SwizzleNormalmapX;
        
        private global::System.Windows.Forms.ComboBox SwizzleNormalmapY;
        
        private global::System.Windows.Forms.CheckBox UseLuminance;
        
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        
        private global::System.Windows.Forms.Label SmoothFactorLabel;
        
        private global::System.Windows.Forms.NumericUpDown SmoothFactor;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        
        private global::System.Windows.Forms.ToolStripMenuItem PreviewMenu_Copy;
        
        private global::System.Windows.Forms.ToolStripMenuItem PreviewMenu_Save;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        
        private global::System.ComponentModel.IContainer components;
        
        private unsafe PluginManager* m_pPM;
        
        private unsafe xNormalC_SDK_106.ImageLevels* m_stlImgLeft;
        
        private unsafe xNormalC_SDK_106.ImageLevels* m_stlImgRight;
        
        private unsafe xNormalC_SDK_106.ImageLevels* m_stlImgTop;
        
        private unsafe xNormalC_SDK_106.ImageLevels* m_stlImgBottom;
        
        private unsafe xNormalC_SDK_106.ImageLevels* m_stlNM;
        
        private global::xNormal.Form1 m_pForm1;
        
        private global::System.Int32[] m_arrSwizzle;
        
        private global::System.Single m_flSmoothFactor;
        
        private global::System.Boolean m_bUseLuminance;
        
        public unsafe PhotoNormal(global::xNormal.Form1 parent, xNormal.PluginManager* pm)
        {
            global::System.Boolean initialized = false;
            try
            {
                this.InitializeComponent();
                this.m_pPM = pm;
                this.m_pForm1 = parent;
                this.m_stlImgBottom = default(xNormalC_SDK_106.ImageLevels*);
                this.m_stlImgTop = default(xNormalC_SDK_106.ImageLevels*);
                this.m_stlImgRight = default(xNormalC_SDK_106.ImageLevels*);
                this.m_stlImgLeft = default(xNormalC_SDK_106.ImageLevels*);
                this.m_stlNM = default(xNormalC_SDK_106.ImageLevels*);
                this.SwizzleNormalmapX.SelectedIndex = 0;
                this.SwizzleNormalmapY.SelectedIndex = 2;
                this.SwizzleNormalmapZ.SelectedIndex = 4;
                this.LeftLitPicture.AllowDrop = true;
                this.RightLitPicture.AllowDrop = true;
                this.TopLitPicture.AllowDrop = true;
                this.BottomLitPicture.AllowDrop = true;
                this.Localize();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }
        
        private void ReleaseResources()
        {
            global::System.ComponentModel.IContainer container = this.components;
            if (((global::System.Object)(container)) != (default(global::System.Object)))
            {
                container.Dispose();
            }
            this.Release();
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoNormal));
            this.tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new global::System.Windows.Forms.TableLayoutPanel();
            this.BottomLitGroupBox = new global::System.Windows.Forms.GroupBox();
            this.BottomLitPicture = new global::System.Windows.Forms.PictureBox();
            this.ImageLoadContextMenu = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.LoadImageMenu_Load = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.TopLitGroupBox = new global::System.Windows.Forms.GroupBox();
            this.TopLitPicture = new global::System.Windows.Forms.PictureBox();
            this.RightLitGroupBox = new global::System.Windows.Forms.GroupBox();
            this.RightLitPicture = new global::System.Windows.Forms.PictureBox();
            this.LeftLitGroupBox = new global::System.Windows.Forms.GroupBox();
            this.LeftLitPicture = new global::System.Windows.Forms.PictureBox();
            this.PreviewGroupBox = new global::System.Windows.Forms.GroupBox();
            this.PreviewPicture = new global::System.Windows.Forms.PictureBox();
            this.PreviewContextMenu = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.PreviewMenu_Generate = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.PreviewMenu_Save = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.PreviewMenu_Copy = new global::System.Windows.Forms.ToolStripMenuItem();
            this.OptionsGroupBox = new global::System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new global::System.Windows.Forms.TableLayoutPanel();
            this.SmoothFactorLabel = new global::System.Windows.Forms.Label();
            this.UseLuminance = new global::System.Windows.Forms.CheckBox();
            this.SwizzleCoordsLabel = new global::System.Windows.Forms.Label();
            this.SwizzleNormalmapX = new global::System.Windows.Forms.ComboBox();
            this.SwizzleNormalmapY = new global::System.Windows.Forms.ComboBox();
            this.SwizzleNormalmapZ = new global::System.Windows.Forms.ComboBox();
            this.SmoothFactor = new global::System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.BottomLitGroupBox.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.BottomLitPicture)).BeginInit();
            this.ImageLoadContextMenu.SuspendLayout();
            this.TopLitGroupBox.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.TopLitPicture)).BeginInit();
            this.RightLitGroupBox.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.RightLitPicture)).BeginInit();
            this.LeftLitGroupBox.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.LeftLitPicture)).BeginInit();
            this.PreviewGroupBox.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.PreviewPicture)).BeginInit();
            this.PreviewContextMenu.SuspendLayout();
            this.OptionsGroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.SmoothFactor)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.PreviewGroupBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.OptionsGroupBox, 1, 1);
            this.tableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new global::System.Drawing.Size(784, 561);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.BottomLitGroupBox, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.TopLitGroupBox, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.RightLitGroupBox, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.LeftLitGroupBox, 0, 0);
            this.tableLayoutPanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new global::System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new global::System.Drawing.Size(386, 555);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // BottomLitGroupBox
            // 
            this.BottomLitGroupBox.Controls.Add(this.BottomLitPicture);
            this.BottomLitGroupBox.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BottomLitGroupBox.Location = new global::System.Drawing.Point(196, 280);
            this.BottomLitGroupBox.Name = "BottomLitGroupBox";
            this.BottomLitGroupBox.Size = new global::System.Drawing.Size(187, 272);
            this.BottomLitGroupBox.TabIndex = 3;
            this.BottomLitGroupBox.TabStop = false;
            this.BottomLitGroupBox.Text = "Bottom lit";
            // 
            // BottomLitPicture
            // 
            this.BottomLitPicture.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("BottomLitPicture.BackgroundImage")));
            this.BottomLitPicture.ContextMenuStrip = this.ImageLoadContextMenu;
            this.BottomLitPicture.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BottomLitPicture.Location = new global::System.Drawing.Point(3, 16);
            this.BottomLitPicture.Name = "BottomLitPicture";
            this.BottomLitPicture.Size = new global::System.Drawing.Size(181, 253);
            this.BottomLitPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BottomLitPicture.TabIndex = 1;
            this.BottomLitPicture.TabStop = false;
            this.BottomLitPicture.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.OnImageDragDrop);
            this.BottomLitPicture.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.OnImageDragEnter);
            // 
            // ImageLoadContextMenu
            // 
            this.ImageLoadContextMenu.BackColor = global::System.Drawing.Color.Lavender;
            this.ImageLoadContextMenu.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.LoadImageMenu_Load,
            this.toolStripMenuItem1,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem});
            this.ImageLoadContextMenu.Name = "ImageLoadContextMenu";
            this.ImageLoadContextMenu.Size = new global::System.Drawing.Size(137, 76);
            this.ImageLoadContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnImageLoadContextMenuOpening);
            // 
            // LoadImageMenu_Load
            // 
            this.LoadImageMenu_Load.Image = ((global::System.Drawing.Image)(resources.GetObject("LoadImageMenu_Load.Image")));
            this.LoadImageMenu_Load.Name = "LoadImageMenu_Load";
            this.LoadImageMenu_Load.Size = new global::System.Drawing.Size(136, 22);
            this.LoadImageMenu_Load.Text = "&Load image";
            this.LoadImageMenu_Load.Click += new global::System.EventHandler(this.LoadImageMenu_Load_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new global::System.Drawing.Size(133, 6);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Enabled = false;
            this.copyToolStripMenuItem.Image = ((global::System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new global::System.Drawing.Size(136, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new global::System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Enabled = false;
            this.pasteToolStripMenuItem.Image = ((global::System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new global::System.Drawing.Size(136, 22);
            this.pasteToolStripMenuItem.Text = "&Paste";
            this.pasteToolStripMenuItem.Click += new global::System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // TopLitGroupBox
            // 
            this.TopLitGroupBox.Controls.Add(this.TopLitPicture);
            this.TopLitGroupBox.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TopLitGroupBox.Location = new global::System.Drawing.Point(3, 280);
            this.TopLitGroupBox.Name = "TopLitGroupBox";
            this.TopLitGroupBox.Size = new global::System.Drawing.Size(187, 272);
            this.TopLitGroupBox.TabIndex = 2;
            this.TopLitGroupBox.TabStop = false;
            this.TopLitGroupBox.Text = "Top lit";
            // 
            // TopLitPicture
            // 
            this.TopLitPicture.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("TopLitPicture.BackgroundImage")));
            this.TopLitPicture.ContextMenuStrip = this.ImageLoadContextMenu;
            this.TopLitPicture.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TopLitPicture.Location = new global::System.Drawing.Point(3, 16);
            this.TopLitPicture.Name = "TopLitPicture";
            this.TopLitPicture.Size = new global::System.Drawing.Size(181, 253);
            this.TopLitPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.TopLitPicture.TabIndex = 1;
            this.TopLitPicture.TabStop = false;
            this.TopLitPicture.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.OnImageDragDrop);
            this.TopLitPicture.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.OnImageDragEnter);
            // 
            // RightLitGroupBox
            // 
            this.RightLitGroupBox.Controls.Add(this.RightLitPicture);
            this.RightLitGroupBox.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.RightLitGroupBox.Location = new global::System.Drawing.Point(196, 3);
            this.RightLitGroupBox.Name = "RightLitGroupBox";
            this.RightLitGroupBox.Size = new global::System.Drawing.Size(187, 271);
            this.RightLitGroupBox.TabIndex = 1;
            this.RightLitGroupBox.TabStop = false;
            this.RightLitGroupBox.Text = "Right lit";
            // 
            // RightLitPicture
            // 
            this.RightLitPicture.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("RightLitPicture.BackgroundImage")));
            this.RightLitPicture.ContextMenuStrip = this.ImageLoadContextMenu;
            this.RightLitPicture.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.RightLitPicture.Location = new global::System.Drawing.Point(3, 16);
            this.RightLitPicture.Name = "RightLitPicture";
            this.RightLitPicture.Size = new global::System.Drawing.Size(181, 252);
            this.RightLitPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.RightLitPicture.TabIndex = 1;
            this.RightLitPicture.TabStop = false;
            this.RightLitPicture.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.OnImageDragDrop);
            this.RightLitPicture.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.OnImageDragEnter);
            // 
            // LeftLitGroupBox
            // 
            this.LeftLitGroupBox.Controls.Add(this.LeftLitPicture);
            this.LeftLitGroupBox.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LeftLitGroupBox.Location = new global::System.Drawing.Point(3, 3);
            this.LeftLitGroupBox.Name = "LeftLitGroupBox";
            this.LeftLitGroupBox.Size = new global::System.Drawing.Size(187, 271);
            this.LeftLitGroupBox.TabIndex = 0;
            this.LeftLitGroupBox.TabStop = false;
            this.LeftLitGroupBox.Text = "Left lit";
            // 
            // LeftLitPicture
            // 
            this.LeftLitPicture.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("LeftLitPicture.BackgroundImage")));
            this.LeftLitPicture.ContextMenuStrip = this.ImageLoadContextMenu;
            this.LeftLitPicture.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LeftLitPicture.Location = new global::System.Drawing.Point(3, 16);
            this.LeftLitPicture.Name = "LeftLitPicture";
            this.LeftLitPicture.Size = new global::System.Drawing.Size(181, 252);
            this.LeftLitPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LeftLitPicture.TabIndex = 0;
            this.LeftLitPicture.TabStop = false;
            this.LeftLitPicture.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.OnImageDragDrop);
            this.LeftLitPicture.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.OnImageDragEnter);
            // 
            // PreviewGroupBox
            // 
            this.PreviewGroupBox.Controls.Add(this.PreviewPicture);
            this.PreviewGroupBox.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.PreviewGroupBox.Location = new global::System.Drawing.Point(395, 3);
            this.PreviewGroupBox.Name = "PreviewGroupBox";
            this.PreviewGroupBox.Size = new global::System.Drawing.Size(386, 274);
            this.PreviewGroupBox.TabIndex = 1;
            this.PreviewGroupBox.TabStop = false;
            this.PreviewGroupBox.Text = "Preview";
            // 
            // PreviewPicture
            // 
            this.PreviewPicture.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("PreviewPicture.BackgroundImage")));
            this.PreviewPicture.ContextMenuStrip = this.PreviewContextMenu;
            this.PreviewPicture.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.PreviewPicture.Location = new global::System.Drawing.Point(3, 16);
            this.PreviewPicture.Name = "PreviewPicture";
            this.PreviewPicture.Size = new global::System.Drawing.Size(380, 255);
            this.PreviewPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PreviewPicture.TabIndex = 1;
            this.PreviewPicture.TabStop = false;
            // 
            // PreviewContextMenu
            // 
            this.PreviewContextMenu.BackColor = global::System.Drawing.Color.Lavender;
            this.PreviewContextMenu.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.PreviewMenu_Generate,
            this.toolStripMenuItem2,
            this.PreviewMenu_Save,
            this.toolStripMenuItem3,
            this.PreviewMenu_Copy});
            this.PreviewContextMenu.Name = "PreviewContextMenu";
            this.PreviewContextMenu.Size = new global::System.Drawing.Size(167, 82);
            this.PreviewContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnPreviewContextMenuOpening);
            // 
            // PreviewMenu_Generate
            // 
            this.PreviewMenu_Generate.Enabled = false;
            this.PreviewMenu_Generate.Image = ((global::System.Drawing.Image)(resources.GetObject("PreviewMenu_Generate.Image")));
            this.PreviewMenu_Generate.Name = "PreviewMenu_Generate";
            this.PreviewMenu_Generate.Size = new global::System.Drawing.Size(166, 22);
            this.PreviewMenu_Generate.Text = "&Generate";
            this.PreviewMenu_Generate.Click += new global::System.EventHandler(this.PreviewMenu_Generate_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new global::System.Drawing.Size(163, 6);
            // 
            // PreviewMenu_Save
            // 
            this.PreviewMenu_Save.Enabled = false;
            this.PreviewMenu_Save.Name = "PreviewMenu_Save";
            this.PreviewMenu_Save.Size = new global::System.Drawing.Size(166, 22);
            this.PreviewMenu_Save.Text = "&Save normal map";
            this.PreviewMenu_Save.Click += new global::System.EventHandler(this.PreviewMenu_Save_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new global::System.Drawing.Size(163, 6);
            // 
            // PreviewMenu_Copy
            // 
            this.PreviewMenu_Copy.Enabled = false;
            this.PreviewMenu_Copy.Name = "PreviewMenu_Copy";
            this.PreviewMenu_Copy.Size = new global::System.Drawing.Size(166, 22);
            this.PreviewMenu_Copy.Text = "&Copy";
            this.PreviewMenu_Copy.Click += new global::System.EventHandler(this.PreviewMenu_Copy_Click);
            // 
            // OptionsGroupBox
            // 
            this.OptionsGroupBox.Controls.Add(this.tableLayoutPanel3);
            this.OptionsGroupBox.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.OptionsGroupBox.Location = new global::System.Drawing.Point(395, 283);
            this.OptionsGroupBox.Name = "OptionsGroupBox";
            this.OptionsGroupBox.Size = new global::System.Drawing.Size(386, 275);
            this.OptionsGroupBox.TabIndex = 2;
            this.OptionsGroupBox.TabStop = false;
            this.OptionsGroupBox.Text = "Options";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.Controls.Add(this.SmoothFactorLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.UseLuminance, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.SwizzleCoordsLabel, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.SwizzleNormalmapX, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.SwizzleNormalmapY, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.SwizzleNormalmapZ, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.SmoothFactor, 1, 0);
            this.tableLayoutPanel3.Location = new global::System.Drawing.Point(28, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.Size = new global::System.Drawing.Size(255, 105);
            this.tableLayoutPanel3.TabIndex = 22;
            // 
            // SmoothFactorLabel
            // 
            this.SmoothFactorLabel.AutoSize = true;
            this.SmoothFactorLabel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.SmoothFactorLabel.Location = new global::System.Drawing.Point(3, 0);
            this.SmoothFactorLabel.Name = "SmoothFactorLabel";
            this.SmoothFactorLabel.Size = new global::System.Drawing.Size(114, 35);
            this.SmoothFactorLabel.TabIndex = 23;
            this.SmoothFactorLabel.Text = "Smooth factor";
            this.SmoothFactorLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UseLuminance
            // 
            this.UseLuminance.Appearance = global::System.Windows.Forms.Appearance.Button;
            this.tableLayoutPanel3.SetColumnSpan(this.UseLuminance, 3);
            this.UseLuminance.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.UseLuminance.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.UseLuminance.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.UseLuminance.Location = new global::System.Drawing.Point(123, 38);
            this.UseLuminance.Name = "UseLuminance";
            this.UseLuminance.Size = new global::System.Drawing.Size(129, 29);
            this.UseLuminance.TabIndex = 24;
            this.UseLuminance.Text = "Use luminance";
            this.UseLuminance.UseVisualStyleBackColor = true;
            // 
            // SwizzleCoordsLabel
            // 
            this.SwizzleCoordsLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.SwizzleCoordsLabel.AutoSize = true;
            this.SwizzleCoordsLabel.Location = new global::System.Drawing.Point(3, 81);
            this.SwizzleCoordsLabel.Name = "SwizzleCoordsLabel";
            this.SwizzleCoordsLabel.Size = new global::System.Drawing.Size(42, 13);
            this.SwizzleCoordsLabel.TabIndex = 17;
            this.SwizzleCoordsLabel.Text = "Swizzle";
            // 
            // SwizzleNormalmapX
            // 
            this.SwizzleNormalmapX.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.SwizzleNormalmapX.BackColor = global::System.Drawing.Color.Red;
            this.SwizzleNormalmapX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwizzleNormalmapX.FormattingEnabled = true;
            this.SwizzleNormalmapX.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
            this.SwizzleNormalmapX.Location = new global::System.Drawing.Point(123, 77);
            this.SwizzleNormalmapX.Name = "SwizzleNormalmapX";
            this.SwizzleNormalmapX.Size = new global::System.Drawing.Size(39, 21);
            this.SwizzleNormalmapX.TabIndex = 25;
            // 
            // SwizzleNormalmapY
            // 
            this.SwizzleNormalmapY.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.SwizzleNormalmapY.BackColor = global::System.Drawing.Color.Lime;
            this.SwizzleNormalmapY.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwizzleNormalmapY.FormattingEnabled = true;
            this.SwizzleNormalmapY.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
            this.SwizzleNormalmapY.Location = new global::System.Drawing.Point(168, 77);
            this.SwizzleNormalmapY.Name = "SwizzleNormalmapY";
            this.SwizzleNormalmapY.Size = new global::System.Drawing.Size(39, 21);
            this.SwizzleNormalmapY.TabIndex = 26;
            // 
            // SwizzleNormalmapZ
            // 
            this.SwizzleNormalmapZ.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.SwizzleNormalmapZ.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.SwizzleNormalmapZ.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwizzleNormalmapZ.FormattingEnabled = true;
            this.SwizzleNormalmapZ.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
            this.SwizzleNormalmapZ.Location = new global::System.Drawing.Point(213, 77);
            this.SwizzleNormalmapZ.Name = "SwizzleNormalmapZ";
            this.SwizzleNormalmapZ.Size = new global::System.Drawing.Size(39, 21);
            this.SwizzleNormalmapZ.TabIndex = 27;
            // 
            // SmoothFactor
            // 
            this.SmoothFactor.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.SmoothFactor.BackColor = global::System.Drawing.Color.DimGray;
            this.tableLayoutPanel3.SetColumnSpan(this.SmoothFactor, 3);
            this.SmoothFactor.DecimalPlaces = 3;
            this.SmoothFactor.ForeColor = global::System.Drawing.Color.White;
            this.SmoothFactor.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.SmoothFactor.Location = new global::System.Drawing.Point(123, 7);
            this.SmoothFactor.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.SmoothFactor.Minimum = new decimal(new int[] {
            33,
            0,
            0,
            131072});
            this.SmoothFactor.Name = "SmoothFactor";
            this.SmoothFactor.Size = new global::System.Drawing.Size(120, 20);
            this.SmoothFactor.TabIndex = 23;
            this.SmoothFactor.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // PhotoNormal
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.Lavender;
            this.ClientSize = new global::System.Drawing.Size(784, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PhotoNormal";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PhotoNormal";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.BottomLitGroupBox.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.BottomLitPicture)).EndInit();
            this.ImageLoadContextMenu.ResumeLayout(false);
            this.TopLitGroupBox.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.TopLitPicture)).EndInit();
            this.RightLitGroupBox.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.RightLitPicture)).EndInit();
            this.LeftLitGroupBox.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.LeftLitPicture)).EndInit();
            this.PreviewGroupBox.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.PreviewPicture)).EndInit();
            this.PreviewContextMenu.ResumeLayout(false);
            this.OptionsGroupBox.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.SmoothFactor)).EndInit();
            this.ResumeLayout(false);
        }
        
        private void Release()
        {
            this.ReleaseLeft();
            this.ReleaseRight();
            this.ReleaseTop();
            this.ReleaseBottom();
            this.ReleaseNM();
        }
        
        private void OnImageLoadContextMenuOpening(global::System.Object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            global::System.Windows.Forms.ContextMenuStrip menu = sender as global::System.Windows.Forms.ContextMenuStrip;
            global::System.Windows.Forms.PictureBox picture = menu.SourceControl as global::System.Windows.Forms.PictureBox;
            global::System.Diagnostics.Debug.Assert(!(((global::System.Object)(picture)) == (default(global::System.Object))));
            this.pasteToolStripMenuItem.Enabled = global::System.Windows.Forms.Clipboard.ContainsImage();
            this.copyToolStripMenuItem.Enabled = !(((global::System.Object)(picture.Image)) == (default(global::System.Object)));
        }
        
        private void copyToolStripMenuItem_Click(global::System.Object sender, global::System.EventArgs e)
        {
            global::System.Windows.Forms.ToolStripMenuItem menuItem;
            global::System.Windows.Forms.ContextMenuStrip menu;
            global::System.Windows.Forms.PictureBox picture;
            global::System.Windows.Forms.DataObject data;
            menuItem = sender as global::System.Windows.Forms.ToolStripMenuItem;
            menu = menuItem.Owner as global::System.Windows.Forms.ContextMenuStrip;
            picture = menu.SourceControl as global::System.Windows.Forms.PictureBox;
            data = new global::System.Windows.Forms.DataObject();
            data.SetData(global::System.Windows.Forms.DataFormats.Bitmap, true, picture.Image);
            global::System.Windows.Forms.Clipboard.SetDataObject(data, true);
        }
        
        private unsafe void OnPreviewContextMenuOpening(global::System.Object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            global::System.Boolean canGenerate;
            if (((this.m_stlImgLeft != null) 
                        && (!Module1.ImageLevelsEmpty(this.m_stlImgLeft)))
                        && (((this.m_stlImgRight != null) 
                        && (!Module1.ImageLevelsEmpty(this.m_stlImgRight)))
                        && (((this.m_stlImgTop != null) 
                        && (!Module1.ImageLevelsEmpty(this.m_stlImgTop)))
                        && ((this.m_stlImgBottom != null) 
                        && (!Module1.ImageLevelsEmpty(this.m_stlImgBottom))))))
            {
                canGenerate = true;
            }
            else
            {
                canGenerate = false;
            }
            this.PreviewMenu_Generate.Enabled = canGenerate;
            this.PreviewMenu_Copy.Enabled = !(((global::System.Object)(this.PreviewPicture.Image)) == (default(global::System.Object)));
            this.PreviewMenu_Save.Enabled = (this.m_stlNM != null) && (!Module1.ImageLevelsEmpty(this.m_stlNM));
        }
        
        private void PreviewMenu_Copy_Click(global::System.Object sender, global::System.EventArgs e)
        {
            global::System.Windows.Forms.DataObject data;
            global::System.Diagnostics.Debug.Assert(!(((global::System.Object)(this.PreviewPicture.Image)) == (default(global::System.Object))));
            data = new global::System.Windows.Forms.DataObject();
            data.SetData(global::System.Windows.Forms.DataFormats.Bitmap, true, this.PreviewPicture.Image);
            global::System.Windows.Forms.Clipboard.SetDataObject(data, true);
        }
        
        private unsafe void SetImages(global::System.Object sender, xNormalC_SDK_106.ImageLevels* image, global::System.Drawing.Bitmap bitmap)
        {
            global::System.Windows.Forms.PictureBox PictureBox;
            global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem = sender as global::System.Windows.Forms.ToolStripMenuItem;
            if (!(((global::System.Object)(ToolStripMenuItem)) == (default(global::System.Object))))
            {
                global::System.Windows.Forms.ContextMenuStrip menu;
                menu = ToolStripMenuItem.Owner as global::System.Windows.Forms.ContextMenuStrip;
                global::System.Diagnostics.Debug.Assert(!(((global::System.Object)(menu)) == (default(global::System.Object))));
                global::System.Diagnostics.Debug.Assert(!(((global::System.Object)(menu.SourceControl)) == (default(global::System.Object))));
                PictureBox = menu.SourceControl as global::System.Windows.Forms.PictureBox;
            }
            else
            {
                PictureBox = sender as global::System.Windows.Forms.PictureBox;
            }
            global::System.Diagnostics.Debug.Assert(!(((global::System.Object)(PictureBox)) == (default(global::System.Object))));
            PictureBox.Image = bitmap;
            if (((global::System.Object)(this.LeftLitPicture)) == ((global::System.Object)(PictureBox)))
            {
                this.ReleaseLeft();
                this.m_stlImgLeft = image;
            }
            else
            {
                if (((global::System.Object)(this.RightLitPicture)) == ((global::System.Object)(PictureBox)))
                {
                    this.ReleaseRight();
                    this.m_stlImgRight = image;
                }
                else
                {
                    if (((global::System.Object)(this.TopLitPicture)) == ((global::System.Object)(PictureBox)))
                    {
                        this.ReleaseTop();
                        this.m_stlImgTop = image;
                    }
                    else
                    {
                        if (((global::System.Object)(this.BottomLitPicture)) == ((global::System.Object)(PictureBox)))
                        {
                            this.ReleaseBottom();
                            this.m_stlImgBottom = image;
                        }
                    }
                }
            }
        }
        
        private void OnImageDragEnter(global::System.Object sender, global::System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = global::System.Windows.Forms.DragDropEffects.None;
            if (e.Data.GetDataPresent(global::System.Windows.Forms.DataFormats.FileDrop, false))
            {
                e.Effect = global::System.Windows.Forms.DragDropEffects.All;
            }
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected sealed override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void Localize()
        {
            Localization.Localize(this);
        }

        private unsafe void ReleaseLeft()
        {
            ImageSlots.Release(ref this.m_stlImgLeft);
        }

        private unsafe void ReleaseRight()
        {
            ImageSlots.Release(ref this.m_stlImgRight);
        }

        private unsafe void ReleaseTop()
        {
            ImageSlots.Release(ref this.m_stlImgTop);
        }

        private unsafe void ReleaseBottom()
        {
            ImageSlots.Release(ref this.m_stlImgBottom);
        }

        private unsafe void ReleaseNM()
        {
            ImageSlots.Release(ref this.m_stlNM);
        }

        /// <summary>A loaded, pasted or dropped photo (null: nothing came) goes to the picture box of sender through SetImages.</summary>
        private unsafe void SetImage(global::System.Object sender, xNormalC_SDK_106.ImageLevels* image)
        {
            if (image != null)
            {
                this.SetImages(sender, image, FloatImage.ToBitmap(ImageLevels.Level(image, 0), false));
            }
        }

        private unsafe void LoadImageMenu_Load_Click(global::System.Object sender, global::System.EventArgs e)
        {
            this.SetImage(sender, ImageSlots.Browse(this.m_pPM, this));
        }

        private unsafe void pasteToolStripMenuItem_Click(global::System.Object sender, global::System.EventArgs e)
        {
            this.SetImage(sender, ImageSlots.Paste());
        }

        private unsafe void OnImageDragDrop(global::System.Object sender, global::System.Windows.Forms.DragEventArgs e)
        {
            this.SetImage(sender, ImageSlots.Drop(this.m_pPM, e, this));
        }

        /// <summary>The native gives X+, Y+, Z+ normals; the chosen swizzle is applied to its result.</summary>
        private unsafe void PreviewMenu_Generate_Click(global::System.Object sender, global::System.EventArgs e)
        {
            this.m_arrSwizzle = new int[] { this.SwizzleNormalmapX.SelectedIndex, this.SwizzleNormalmapY.SelectedIndex, this.SwizzleNormalmapZ.SelectedIndex };
            this.m_flSmoothFactor = (float)this.SmoothFactor.Value;
            this.m_bUseLuminance = this.UseLuminance.Checked;
            FloatImage* left = ImageLevels.Level(this.m_stlImgLeft, 0), right = ImageLevels.Level(this.m_stlImgRight, 0), top = ImageLevels.Level(this.m_stlImgTop, 0), bottom = ImageLevels.Level(this.m_stlImgBottom, 0);
            ImageLevels* nm = ImageSlots.Run(this, this.PreviewMenu_Generate.Text, progress =>
            {
                FloatImage* img = Module1.CreateNormalmapFromLitPhotos(left, right, top, bottom, this.m_flSmoothFactor, this.m_bUseLuminance, progress);
                FloatImage.Swizzle(img, this.m_arrSwizzle, false, false);
                return img;
            });
            if (ImageSlots.Replace(ref this.m_stlNM, nm))
            {
                this.PreviewPicture.Image = FloatImage.ToBitmap(ImageLevels.Level(nm, 0), false);
            }
        }

        private unsafe void PreviewMenu_Save_Click(global::System.Object sender, global::System.EventArgs e)
        {
            ImageSlots.Save(this.m_pPM, this.m_stlNM, this);
        }
    }
}
