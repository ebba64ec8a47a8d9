/*
 * Configures the examples, tools and about panels, the generate button and the form, then ends
 * initialization and resumes layout.
 */
#pragma warning disable 102

namespace xNormal
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

    internal sealed partial class Form1 : System.Windows.Forms.Form
    {
		#region Methods

        private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 16);
			this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(5);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(5);
			this.flowLayoutPanel4.Size = new System.Drawing.Size(718, 456);
			this.flowLayoutPanel4.TabIndex = 36;
			//
			// RaytracedBoxExampleButton
			//
			this.RaytracedBoxExampleButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RaytracedBoxExampleButton.FlatAppearance.BorderSize = 0;
			this.RaytracedBoxExampleButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.RaytracedBoxExampleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RaytracedBoxExampleButton.ForeColor = System.Drawing.Color.YellowGreen;
			this.RaytracedBoxExampleButton.Image = ((System.Drawing.Image)(resources.GetObject("RaytracedBoxExampleButton.Image")));
			this.RaytracedBoxExampleButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.RaytracedBoxExampleButton.Location = new System.Drawing.Point(370, 10);
			this.RaytracedBoxExampleButton.Margin = new System.Windows.Forms.Padding(5);
			this.RaytracedBoxExampleButton.Name = "RaytracedBoxExampleButton";
			this.RaytracedBoxExampleButton.Size = new System.Drawing.Size(80, 130);
			this.RaytracedBoxExampleButton.TabIndex = 717;
			this.RaytracedBoxExampleButton.Text = "Raytraced scene";
			this.RaytracedBoxExampleButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.RaytracedBoxExampleButton.UseVisualStyleBackColor = false;
			this.RaytracedBoxExampleButton.Click += new System.EventHandler(this.RaytracedBoxExampleButton_Click);
			//
			// CornellBoxExampleButton
			//
			this.CornellBoxExampleButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.CornellBoxExampleButton.FlatAppearance.BorderSize = 0;
			this.CornellBoxExampleButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.CornellBoxExampleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CornellBoxExampleButton.ForeColor = System.Drawing.Color.YellowGreen;
			this.CornellBoxExampleButton.Image = ((System.Drawing.Image)(resources.GetObject("CornellBoxExampleButton.Image")));
			this.CornellBoxExampleButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.CornellBoxExampleButton.Location = new System.Drawing.Point(460, 10);
			this.CornellBoxExampleButton.Margin = new System.Windows.Forms.Padding(5);
			this.CornellBoxExampleButton.Name = "CornellBoxExampleButton";
			this.CornellBoxExampleButton.Size = new System.Drawing.Size(80, 130);
			this.CornellBoxExampleButton.TabIndex = 718;
			this.CornellBoxExampleButton.Text = "Cornell";
			this.CornellBoxExampleButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.CornellBoxExampleButton.UseVisualStyleBackColor = false;
			this.CornellBoxExampleButton.Click += new System.EventHandler(this.CornellBoxExampleButton_Click);
			//
			// VDMExampleButton
			//
			this.VDMExampleButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.VDMExampleButton.FlatAppearance.BorderSize = 0;
			this.VDMExampleButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.VDMExampleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.VDMExampleButton.ForeColor = System.Drawing.Color.YellowGreen;
			this.VDMExampleButton.Image = ((System.Drawing.Image)(resources.GetObject("VDMExampleButton.Image")));
			this.VDMExampleButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.VDMExampleButton.Location = new System.Drawing.Point(550, 10);
			this.VDMExampleButton.Margin = new System.Windows.Forms.Padding(5);
			this.VDMExampleButton.Name = "VDMExampleButton";
			this.VDMExampleButton.Size = new System.Drawing.Size(80, 130);
			this.VDMExampleButton.TabIndex = 719;
			this.VDMExampleButton.Text = "Vector Displacement Mapping";
			this.VDMExampleButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.VDMExampleButton.UseVisualStyleBackColor = false;
			this.VDMExampleButton.Click += new System.EventHandler(this.VDMExampleButton_Click);
			//
			// RAMBar
			//
			this.RAMBar.BackColor = System.Drawing.Color.FromArgb(146, 163, 247);
			this.RAMBar.Location = new System.Drawing.Point(60, 474);
			this.RAMBar.Name = "RAMBar";
			this.RAMBar.Size = new System.Drawing.Size(9, 30);
			this.RAMBar.TabIndex = 67;
			//
			// ToolsPanel
			//
			this.ToolsPanel.BackColor = System.Drawing.Color.Black;
			this.ToolsPanel.Controls.Add(this.ToolsGroupBox);
			this.ToolsPanel.Location = new System.Drawing.Point(120, 105);
			this.ToolsPanel.Name = "ToolsPanel";
			this.ToolsPanel.Size = new System.Drawing.Size(730, 540);
			this.ToolsPanel.TabIndex = 45;
			this.ToolsPanel.Visible = false;
			//
			// ToolsGroupBox
			//
			this.ToolsGroupBox.BackColor = System.Drawing.Color.Black;
			this.ToolsGroupBox.Controls.Add(this.tableLayoutPanel2);
			this.ToolsGroupBox.ForeColor = System.Drawing.Color.DodgerBlue;
			this.ToolsGroupBox.Location = new System.Drawing.Point(8, 13);
			this.ToolsGroupBox.Name = "ToolsGroupBox";
			this.ToolsGroupBox.Size = new System.Drawing.Size(719, 501);
			this.ToolsGroupBox.TabIndex = 0;
			this.ToolsGroupBox.TabStop = false;
			this.ToolsGroupBox.Text = "Available tools";
			//
			// tableLayoutPanel2
			//
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.Controls.Add(this.AmbientCubemapGeneratorToolButton, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.HeightToOcclusionButton, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.PhotoNormalButton, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.HeightToNMButton, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.NMToCavity, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.ObjectTangentSpaceConverterButton, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.HeightmapToConemapButton, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.SimpleAOCalculatorButton, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.DistanceToolButton, 3, 1);
			this.tableLayoutPanel2.Controls.Add(this.SBMConverterToolButton, 1, 2);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33112F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(713, 482);
			this.tableLayoutPanel2.TabIndex = 500;
			//
			// AmbientCubemapGeneratorToolButton
			//
			this.AmbientCubemapGeneratorToolButton.AutoSize = true;
			this.AmbientCubemapGeneratorToolButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AmbientCubemapGeneratorToolButton.BackgroundImage")));
			this.AmbientCubemapGeneratorToolButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.AmbientCubemapGeneratorToolButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.AmbientCubemapGeneratorToolButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AmbientCubemapGeneratorToolButton.FlatAppearance.BorderSize = 0;
			this.AmbientCubemapGeneratorToolButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.AmbientCubemapGeneratorToolButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.AmbientCubemapGeneratorToolButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.AmbientCubemapGeneratorToolButton.ForeColor = System.Drawing.Color.Snow;
			this.AmbientCubemapGeneratorToolButton.Location = new System.Drawing.Point(3, 323);
			this.AmbientCubemapGeneratorToolButton.Name = "AmbientCubemapGeneratorToolButton";
			this.AmbientCubemapGeneratorToolButton.Size = new System.Drawing.Size(172, 156);
			this.AmbientCubemapGeneratorToolButton.TabIndex = 508;
			this.AmbientCubemapGeneratorToolButton.Text = "Environment to ambient cube map converter";
			this.AmbientCubemapGeneratorToolButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.AmbientCubemapGeneratorToolButton.UseVisualStyleBackColor = true;
			this.AmbientCubemapGeneratorToolButton.Click += new System.EventHandler(this.AmbientCubemapGeneratorToolButton_Click);
			//
			// HeightToOcclusionButton
			//
			this.HeightToOcclusionButton.AutoSize = true;
			this.HeightToOcclusionButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HeightToOcclusionButton.BackgroundImage")));
			this.HeightToOcclusionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.HeightToOcclusionButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.HeightToOcclusionButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeightToOcclusionButton.FlatAppearance.BorderSize = 0;
			this.HeightToOcclusionButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.HeightToOcclusionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.HeightToOcclusionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.HeightToOcclusionButton.ForeColor = System.Drawing.Color.Black;
			this.HeightToOcclusionButton.Location = new System.Drawing.Point(3, 163);
			this.HeightToOcclusionButton.Name = "HeightToOcclusionButton";
			this.HeightToOcclusionButton.Size = new System.Drawing.Size(172, 154);
			this.HeightToOcclusionButton.TabIndex = 504;
			this.HeightToOcclusionButton.Text = "Height map to occlusion map";
			this.HeightToOcclusionButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.HeightToOcclusionButton.UseVisualStyleBackColor = true;
			this.HeightToOcclusionButton.Click += new System.EventHandler(this.OnHeightmapToOcclusionMapClick);
			//
			// PhotoNormalButton
			//
			this.PhotoNormalButton.AutoSize = true;
			this.PhotoNormalButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PhotoNormalButton.BackgroundImage")));
			this.PhotoNormalButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PhotoNormalButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PhotoNormalButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PhotoNormalButton.FlatAppearance.BorderSize = 0;
			this.PhotoNormalButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.PhotoNormalButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.PhotoNormalButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.PhotoNormalButton.ForeColor = System.Drawing.Color.Snow;
			this.PhotoNormalButton.Location = new System.Drawing.Point(359, 3);
			this.PhotoNormalButton.Name = "PhotoNormalButton";
			this.PhotoNormalButton.Size = new System.Drawing.Size(172, 154);
			this.PhotoNormalButton.TabIndex = 503;
			this.PhotoNormalButton.Text = "PhotoNormal";
			this.PhotoNormalButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.PhotoNormalButton.UseVisualStyleBackColor = true;
			this.PhotoNormalButton.Click += new System.EventHandler(this.OnPhotoNormalButtonClick);
			//
			// HeightToNMButton
			//
			this.HeightToNMButton.AutoSize = true;
			this.HeightToNMButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HeightToNMButton.BackgroundImage")));
			this.HeightToNMButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.HeightToNMButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.HeightToNMButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeightToNMButton.FlatAppearance.BorderSize = 0;
			this.HeightToNMButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.HeightToNMButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.HeightToNMButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.HeightToNMButton.ForeColor = System.Drawing.Color.Snow;
			this.HeightToNMButton.Location = new System.Drawing.Point(3, 3);
			this.HeightToNMButton.Name = "HeightToNMButton";
			this.HeightToNMButton.Size = new System.Drawing.Size(172, 154);
			this.HeightToNMButton.TabIndex = 501;
			this.HeightToNMButton.Text = "Heightmap to normalmap";
			this.HeightToNMButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.HeightToNMButton.UseVisualStyleBackColor = true;
			this.HeightToNMButton.Click += new System.EventHandler(this.HeightToNMButton_Click);
			//
			// NMToCavity
			//
			this.NMToCavity.AutoSize = true;
			this.NMToCavity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NMToCavity.BackgroundImage")));
			this.NMToCavity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.NMToCavity.Cursor = System.Windows.Forms.Cursors.Hand;
			this.NMToCavity.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NMToCavity.FlatAppearance.BorderSize = 0;
			this.NMToCavity.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.NMToCavity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NMToCavity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.NMToCavity.ForeColor = System.Drawing.Color.Snow;
			this.NMToCavity.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.NMToCavity.Location = new System.Drawing.Point(181, 3);
			this.NMToCavity.Name = "NMToCavity";
			this.NMToCavity.Size = new System.Drawing.Size(172, 154);
			this.NMToCavity.TabIndex = 502;
			this.NMToCavity.Text = "Normalmap to cavitymap";
			this.NMToCavity.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.NMToCavity.UseVisualStyleBackColor = true;
			this.NMToCavity.Click += new System.EventHandler(this.NMToCavity_Click);
			//
			// ObjectTangentSpaceConverterButton
			//
			this.ObjectTangentSpaceConverterButton.AutoSize = true;
			this.ObjectTangentSpaceConverterButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ObjectTangentSpaceConverterButton.BackgroundImage")));
			this.ObjectTangentSpaceConverterButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.ObjectTangentSpaceConverterButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ObjectTangentSpaceConverterButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ObjectTangentSpaceConverterButton.FlatAppearance.BorderSize = 0;
			this.ObjectTangentSpaceConverterButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.ObjectTangentSpaceConverterButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ObjectTangentSpaceConverterButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.ObjectTangentSpaceConverterButton.ForeColor = System.Drawing.Color.Snow;
			this.ObjectTangentSpaceConverterButton.Location = new System.Drawing.Point(537, 3);
			this.ObjectTangentSpaceConverterButton.Name = "ObjectTangentSpaceConverterButton";
			this.ObjectTangentSpaceConverterButton.Size = new System.Drawing.Size(173, 154);
			this.ObjectTangentSpaceConverterButton.TabIndex = 505;
			this.ObjectTangentSpaceConverterButton.Text = "Object/Tangent space converter";
			this.ObjectTangentSpaceConverterButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.ObjectTangentSpaceConverterButton.UseVisualStyleBackColor = true;
			this.ObjectTangentSpaceConverterButton.Click += new System.EventHandler(this.ObjectTangentSpaceConverterButton_Click);
			//
			// HeightmapToConemapButton
			//
			this.HeightmapToConemapButton.AutoSize = true;
			this.HeightmapToConemapButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HeightmapToConemapButton.BackgroundImage")));
			this.HeightmapToConemapButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.HeightmapToConemapButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.HeightmapToConemapButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeightmapToConemapButton.FlatAppearance.BorderSize = 0;
			this.HeightmapToConemapButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.HeightmapToConemapButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.HeightmapToConemapButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.HeightmapToConemapButton.ForeColor = System.Drawing.Color.Snow;
			this.HeightmapToConemapButton.Location = new System.Drawing.Point(181, 163);
			this.HeightmapToConemapButton.Name = "HeightmapToConemapButton";
			this.HeightmapToConemapButton.Size = new System.Drawing.Size(172, 154);
			this.HeightmapToConemapButton.TabIndex = 506;
			this.HeightmapToConemapButton.Text = "Height map to relaxed cone map";
			this.HeightmapToConemapButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.HeightmapToConemapButton.UseVisualStyleBackColor = true;
			this.HeightmapToConemapButton.Click += new System.EventHandler(this.HeightmapToConemapButton_Click);
			//
			// SimpleAOCalculatorButton
			//
			this.SimpleAOCalculatorButton.AutoSize = true;
			this.SimpleAOCalculatorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SimpleAOCalculatorButton.BackgroundImage")));
			this.SimpleAOCalculatorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.SimpleAOCalculatorButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.SimpleAOCalculatorButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SimpleAOCalculatorButton.FlatAppearance.BorderSize = 0;
			this.SimpleAOCalculatorButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.SimpleAOCalculatorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SimpleAOCalculatorButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.SimpleAOCalculatorButton.ForeColor = System.Drawing.Color.Red;
			this.SimpleAOCalculatorButton.Location = new System.Drawing.Point(359, 163);
			this.SimpleAOCalculatorButton.Name = "SimpleAOCalculatorButton";
			this.SimpleAOCalculatorButton.Size = new System.Drawing.Size(172, 154);
			this.SimpleAOCalculatorButton.TabIndex = 507;
			this.SimpleAOCalculatorButton.Text = "Simple ambient occlusion calculator";
			this.SimpleAOCalculatorButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.SimpleAOCalculatorButton.UseVisualStyleBackColor = true;
			this.SimpleAOCalculatorButton.Click += new System.EventHandler(this.SimpleAOCalculatorButton_Click);
			//
			// DistanceToolButton
			//
			this.DistanceToolButton.AutoSize = true;
			this.DistanceToolButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DistanceToolButton.BackgroundImage")));
			this.DistanceToolButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.DistanceToolButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.DistanceToolButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DistanceToolButton.FlatAppearance.BorderSize = 0;
			this.DistanceToolButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.DistanceToolButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.DistanceToolButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.DistanceToolButton.ForeColor = System.Drawing.Color.Snow;
			this.DistanceToolButton.Location = new System.Drawing.Point(537, 163);
			this.DistanceToolButton.Name = "DistanceToolButton";
			this.DistanceToolButton.Size = new System.Drawing.Size(173, 154);
			this.DistanceToolButton.TabIndex = 501;
			this.DistanceToolButton.Text = "Ray distance calculator";
			this.DistanceToolButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.DistanceToolButton.UseVisualStyleBackColor = true;
			this.DistanceToolButton.Click += new System.EventHandler(this.OnRayDistanceCalculatorClick);
			//
			// SBMConverterToolButton
			//
			this.SBMConverterToolButton.AutoSize = true;
			this.SBMConverterToolButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SBMConverterToolButton.BackgroundImage")));
			this.SBMConverterToolButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.SBMConverterToolButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.SBMConverterToolButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SBMConverterToolButton.FlatAppearance.BorderSize = 0;
			this.SBMConverterToolButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.SBMConverterToolButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SBMConverterToolButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.SBMConverterToolButton.ForeColor = System.Drawing.Color.Snow;
			this.SBMConverterToolButton.Location = new System.Drawing.Point(181, 323);
			this.SBMConverterToolButton.Name = "SBMConverterToolButton";
			this.SBMConverterToolButton.Size = new System.Drawing.Size(172, 156);
			this.SBMConverterToolButton.TabIndex = 508;
			this.SBMConverterToolButton.Text = "SBM converter";
			this.SBMConverterToolButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.SBMConverterToolButton.UseVisualStyleBackColor = true;
			this.SBMConverterToolButton.Click += new System.EventHandler(this.OnSBMConverterToolbutton_Click);
			//
			// SupportAndAboutPanel
			//
			this.SupportAndAboutPanel.AutoSize = true;
			this.SupportAndAboutPanel.BackColor = System.Drawing.Color.Black;
			this.SupportAndAboutPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SupportAndAboutPanel.Controls.Add(this.SupportAndAboutXNTable);
			this.SupportAndAboutPanel.Controls.Add(this.SupportAndAboutTable);
			this.SupportAndAboutPanel.Controls.Add(this.Sepparator1);
			this.SupportAndAboutPanel.Location = new System.Drawing.Point(120, 105);
			this.SupportAndAboutPanel.Name = "SupportAndAboutPanel";
			this.SupportAndAboutPanel.Size = new System.Drawing.Size(730, 540);
			this.SupportAndAboutPanel.TabIndex = 49;
			this.SupportAndAboutPanel.Visible = false;
			//
			// SupportAndAboutXNTable
			//
			this.SupportAndAboutXNTable.ColumnCount = 2;
			this.SupportAndAboutXNTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.SupportAndAboutXNTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.SupportAndAboutXNTable.Controls.Add(this.SupportAndAbout_xNormal_Title, 1, 0);
			this.SupportAndAboutXNTable.Controls.Add(this.xNSmallLogo, 0, 0);
			this.SupportAndAboutXNTable.Location = new System.Drawing.Point(6, 6);
			this.SupportAndAboutXNTable.Name = "SupportAndAboutXNTable";
			this.SupportAndAboutXNTable.RowCount = 1;
			this.SupportAndAboutXNTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.SupportAndAboutXNTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.SupportAndAboutXNTable.Size = new System.Drawing.Size(714, 55);
			this.SupportAndAboutXNTable.TabIndex = 30;
			//
			// SupportAndAbout_xNormal_Title
			//
			this.SupportAndAbout_xNormal_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.SupportAndAbout_xNormal_Title.AutoSize = true;
			this.SupportAndAbout_xNormal_Title.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.SupportAndAbout_xNormal_Title.Location = new System.Drawing.Point(83, 21);
			this.SupportAndAbout_xNormal_Title.Name = "SupportAndAbout_xNormal_Title";
			this.SupportAndAbout_xNormal_Title.Size = new System.Drawing.Size(628, 13);
			this.SupportAndAbout_xNormal_Title.TabIndex = 2;
			this.SupportAndAbout_xNormal_Title.Text = "xNormal";
			//
			// xNSmallLogo
			//
			this.xNSmallLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.xNSmallLogo.Image = ((System.Drawing.Image)(resources.GetObject("xNSmallLogo.Image")));
			this.xNSmallLogo.Location = new System.Drawing.Point(3, 7);
			this.xNSmallLogo.Name = "xNSmallLogo";
			this.xNSmallLogo.Size = new System.Drawing.Size(74, 40);
			this.xNSmallLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.xNSmallLogo.TabIndex = 1;
			this.xNSmallLogo.TabStop = false;
			//
			// SupportAndAboutTable
			//
			this.SupportAndAboutTable.ColumnCount = 2;
			this.SupportAndAboutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
			this.SupportAndAboutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
			this.SupportAndAboutTable.Controls.Add(this.EMail1Label, 0, 1);
			this.SupportAndAboutTable.Controls.Add(this.WebPageLabel, 0, 0);
			this.SupportAndAboutTable.Controls.Add(this.SupportAndAbout_WebPageLink, 1, 0);
			this.SupportAndAboutTable.Controls.Add(this.SupportAndAbout_EMailLink1, 1, 1);
			this.SupportAndAboutTable.Controls.Add(this.label4, 0, 3);
			this.SupportAndAboutTable.Controls.Add(this.textBox1, 1, 3);
			this.SupportAndAboutTable.Controls.Add(this.LegalButton, 1, 5);
			this.SupportAndAboutTable.Controls.Add(this.label3, 0, 5);
			this.SupportAndAboutTable.Location = new System.Drawing.Point(6, 78);
			this.SupportAndAboutTable.Name = "SupportAndAboutTable";
			this.SupportAndAboutTable.RowCount = 6;
			this.SupportAndAboutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.SupportAndAboutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.SupportAndAboutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.SupportAndAboutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.SupportAndAboutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.SupportAndAboutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.SupportAndAboutTable.Size = new System.Drawing.Size(714, 190);
			this.SupportAndAboutTable.TabIndex = 800;
			this.SupportAndAboutTable.TabStop = true;
			//
			// EMail1Label
			//
			this.EMail1Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EMail1Label.AutoSize = true;
			this.EMail1Label.ForeColor = System.Drawing.Color.YellowGreen;
			this.EMail1Label.Location = new System.Drawing.Point(5, 31);
			this.EMail1Label.Margin = new System.Windows.Forms.Padding(5);
			this.EMail1Label.Name = "EMail1Label";
			this.EMail1Label.Size = new System.Drawing.Size(160, 13);
			this.EMail1Label.TabIndex = 27;
			this.EMail1Label.Text = "Contact E-mail";
			//
			// WebPageLabel
			//
			this.WebPageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.WebPageLabel.AutoSize = true;
			this.WebPageLabel.ForeColor = System.Drawing.Color.YellowGreen;
			this.WebPageLabel.Location = new System.Drawing.Point(5, 6);
			this.WebPageLabel.Margin = new System.Windows.Forms.Padding(5);
			this.WebPageLabel.Name = "WebPageLabel";
			this.WebPageLabel.Size = new System.Drawing.Size(160, 13);
			this.WebPageLabel.TabIndex = 4;
			this.WebPageLabel.Text = "Official Web Page";
			//
			// SupportAndAbout_WebPageLink
			//
			this.SupportAndAbout_WebPageLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.SupportAndAbout_WebPageLink.AutoSize = true;
			this.SupportAndAbout_WebPageLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.SupportAndAbout_WebPageLink.Location = new System.Drawing.Point(173, 6);
			this.SupportAndAbout_WebPageLink.Name = "SupportAndAbout_WebPageLink";
			this.SupportAndAbout_WebPageLink.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.SupportAndAbout_WebPageLink.Size = new System.Drawing.Size(538, 13);
			this.SupportAndAbout_WebPageLink.TabIndex = 802;
			this.SupportAndAbout_WebPageLink.TabStop = true;
			this.SupportAndAbout_WebPageLink.Text = "http://www.mapbaker.example";
			this.SupportAndAbout_WebPageLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSupportAndAbout_LinksClick);
			//
			// SupportAndAbout_EMailLink1
			//
			this.SupportAndAbout_EMailLink1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.SupportAndAbout_EMailLink1.AutoSize = true;
			this.SupportAndAbout_EMailLink1.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.SupportAndAbout_EMailLink1.Location = new System.Drawing.Point(173, 31);
			this.SupportAndAbout_EMailLink1.Name = "SupportAndAbout_EMailLink1";
			this.SupportAndAbout_EMailLink1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.SupportAndAbout_EMailLink1.Size = new System.Drawing.Size(538, 13);
			this.SupportAndAbout_EMailLink1.TabIndex = 803;
			this.SupportAndAbout_EMailLink1.TabStop = true;
			this.SupportAndAbout_EMailLink1.Text = "contact@mapbaker.example";
			this.SupportAndAbout_EMailLink1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSupportAndAbout_LinksClick);
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.ForeColor = System.Drawing.Color.YellowGreen;
			this.label4.Location = new System.Drawing.Point(5, 75);
			this.label4.Margin = new System.Windows.Forms.Padding(5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(160, 40);
			this.label4.TabIndex = 27;
			this.label4.Text = "Credits";
			//
			// textBox1
			//
			this.textBox1.BackColor = System.Drawing.Color.Black;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.ForeColor = System.Drawing.Color.DodgerBlue;
			this.textBox1.Location = new System.Drawing.Point(173, 73);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(538, 44);
			this.textBox1.TabIndex = 804;
			this.textBox1.Text = "Programming : J.Doe\r\n\r\nSpecial thanks to: Alex R. Smith, Maria Jones," +
				" Peter Brown, Lena Green, Tom White-Black\r\n";
			//
			// LegalButton
			//
			this.LegalButton.Location = new System.Drawing.Point(173, 153);
			this.LegalButton.Name = "LegalButton";
			this.LegalButton.Size = new System.Drawing.Size(114, 23);
			this.LegalButton.TabIndex = 805;
			this.LegalButton.Text = "Legal";
			this.LegalButton.UseVisualStyleBackColor = true;
			this.LegalButton.Click += new System.EventHandler(this.LegalButton_Click);
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label3.ForeColor = System.Drawing.Color.YellowGreen;
			this.label3.Location = new System.Drawing.Point(5, 155);
			this.label3.Margin = new System.Windows.Forms.Padding(5);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(160, 30);
			this.label3.TabIndex = 27;
			this.label3.Text = "Legal stuff";
			//
			// Sepparator1
			//
			this.Sepparator1.BackColor = System.Drawing.Color.YellowGreen;
			this.Sepparator1.Location = new System.Drawing.Point(8, 67);
			this.Sepparator1.Name = "Sepparator1";
			this.Sepparator1.Size = new System.Drawing.Size(709, 3);
			this.Sepparator1.TabIndex = 2;
			//
			// GenerateButtonImageList
			//
			this.GenerateButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("GenerateButtonImageList.ImageStream")));
			this.GenerateButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.GenerateButtonImageList.Images.SetKeyName(0, "GenButtonOff.png");
			this.GenerateButtonImageList.Images.SetKeyName(1, "GenButtonOn.png");
			this.GenerateButtonImageList.Images.SetKeyName(2, "StopButtonOff.png");
			this.GenerateButtonImageList.Images.SetKeyName(3, "StopButtonOn.png");
			//
			// GenerateButton
			//
			this.GenerateButton.BackColor = System.Drawing.Color.Transparent;
			this.GenerateButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.GenerateButton.FlatAppearance.BorderSize = 0;
			this.GenerateButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.GenerateButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.GenerateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.GenerateButton.ForeColor = System.Drawing.Color.White;
			this.GenerateButton.ImageIndex = 0;
			this.GenerateButton.ImageList = this.GenerateButtonImageList;
			this.GenerateButton.Location = new System.Drawing.Point(883, 583);
			this.GenerateButton.Name = "GenerateButton";
			this.GenerateButton.Size = new System.Drawing.Size(80, 80);
			this.GenerateButton.TabIndex = 9;
			this.GenerateButton.Text = "Generate Maps";
			this.GenerateButton.UseVisualStyleBackColor = false;
			this.GenerateButton.Click += new System.EventHandler(this.OnClick_Generate);
			this.GenerateButton.MouseLeave += new System.EventHandler(this.OnMouseLeave_GenButton);
			this.GenerateButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseEnter_GenButton);
			//
			// RightTabButtonTable
			//
			this.RightTabButtonTable.BackColor = System.Drawing.Color.Transparent;
			this.RightTabButtonTable.ColumnCount = 1;
			this.RightTabButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.RightTabButtonTable.Controls.Add(this.HighpolyModelButton, 0, 0);
			this.RightTabButtonTable.Controls.Add(this.LowpolyModelButton, 0, 1);
			this.RightTabButtonTable.Controls.Add(this.NormalmapButton, 0, 2);
			this.RightTabButtonTable.Controls.Add(this.FineDetailButton, 0, 3);
			this.RightTabButtonTable.Controls.Add(this.ToolsButton, 0, 4);
			this.RightTabButtonTable.Controls.Add(this.Viewer3DButton, 0, 5);
			this.RightTabButtonTable.Controls.Add(this.SettingsButton, 0, 6);
			this.RightTabButtonTable.Controls.Add(this.SupportAndAboutButton, 0, 7);
			this.RightTabButtonTable.Location = new System.Drawing.Point(872, 130);
			this.RightTabButtonTable.Name = "RightTabButtonTable";
			this.RightTabButtonTable.RowCount = 9;
			this.RightTabButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RightTabButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RightTabButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RightTabButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RightTabButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RightTabButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RightTabButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RightTabButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RightTabButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RightTabButtonTable.Size = new System.Drawing.Size(105, 420);
			this.RightTabButtonTable.TabIndex = 68;
			//
			// PluginImage
			//
			this.PluginImage.BackColor = System.Drawing.Color.Transparent;
			this.PluginImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PluginImage.BackgroundImage")));
			this.PluginImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.PluginImage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PluginImage.FlatAppearance.BorderSize = 0;
			this.PluginImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.PluginImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.PluginImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.PluginImage.Location = new System.Drawing.Point(51, 538);
			this.PluginImage.Name = "PluginImage";
			this.PluginImage.Size = new System.Drawing.Size(32, 32);
			this.PluginImage.TabIndex = 13;
			this.PluginImage.UseVisualStyleBackColor = false;
			this.PluginImage.Click += new System.EventHandler(this.OnPluginImageClick);
			//
			// Form1
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Lavender;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.ControlBox = false;
			this.Controls.Add(this.SettingsPanel);
			this.Controls.Add(this.SupportAndAboutPanel);
			this.Controls.Add(this.NormalmapPanel);
			this.Controls.Add(this.Viewer3DPanel);
			this.Controls.Add(this.ToolsPanel);
			this.Controls.Add(this.FineDetailPanel);
			this.Controls.Add(this.HighpolyModelPanel);
			this.Controls.Add(this.LowpolyModelPanel);
			this.Controls.Add(this.PluginImage);
			this.Controls.Add(this.GenerateButton);
			this.Controls.Add(this.RAMBar);
			this.Controls.Add(this.AliveButton);
			this.Controls.Add(this.MinimizeButton);
			this.Controls.Add(this.WindowTitleLabel);
			this.Controls.Add(this.CloseButton);
			this.Controls.Add(this.RightTabButtonTable);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing_Dialog);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
			((System.ComponentModel.ISupportInitialize)(this.LowpolyFiles)).EndInit();
			this.LowpolyContextMenu.ResumeLayout(false);
			this.HighpolyContextMenu.ResumeLayout(false);
			this.HighpolyModelPanel.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.HighpolyMeshScale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HighpolyFiles)).EndInit();
			this.LowpolyModelPanel.ResumeLayout(false);
			this.LowpolyModelPanel.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LowpolyDefaultScale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.NormalmapPanel.ResumeLayout(false);
			this.NormalmapPanel.PerformLayout();
			this.NMAntialiasingLabel.ResumeLayout(false);
			this.NormalmapOutputFilePanel.ResumeLayout(false);
			this.NormalmapOutputFilePanel.PerformLayout();
			this.NormalmapOptions1Table.ResumeLayout(false);
			this.NormalmapOptions1Table.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EdgePadding)).EndInit();
			this.NMAOGroupBox.ResumeLayout(false);
			this.MapsToRenderScrollPanel.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.NMRendererGroupBox.ResumeLayout(false);
			this.FineDetailPanel.ResumeLayout(false);
			this.FineDetailTable.ResumeLayout(false);
			this.FineDetailTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FineDetailScale)).EndInit();
			this.Viewer3DPanel.ResumeLayout(false);
			this.Viewer3d_OptionsPanel.ResumeLayout(false);
			this.Viewer3DVideoModeAndMusicTable.ResumeLayout(false);
			this.Viewer3DVideoModeAndMusicTable.PerformLayout();
			this.Viewer3d_TexturesPanel.ResumeLayout(false);
			this.Viewer3DMaterialTable.ResumeLayout(false);
			this.Viewer3DMaterialTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Viewer3DFresnelRefractiveIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Viewer3DAlphaTestValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Viewer3DReflectHDRMult)).EndInit();
			this.Viewer3d_LowpolyPanel.ResumeLayout(false);
			this.Viewer3DMeshTable.ResumeLayout(false);
			this.Viewer3DMeshTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Viewer3DMeshScale)).EndInit();
			this.SettingsPanel.ResumeLayout(false);
			this.SettingsButtonTable.ResumeLayout(false);
			this.ExamplesGroupBox.ResumeLayout(false);
			this.flowLayoutPanel4.ResumeLayout(false);
			this.ToolsPanel.ResumeLayout(false);
			this.ToolsGroupBox.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.SupportAndAboutPanel.ResumeLayout(false);
			this.SupportAndAboutXNTable.ResumeLayout(false);
			this.SupportAndAboutXNTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xNSmallLogo)).EndInit();
			this.SupportAndAboutTable.ResumeLayout(false);
			this.SupportAndAboutTable.PerformLayout();
			this.RightTabButtonTable.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    }
}
