/*
 * Builds the map-selection checkboxes with their option buttons, plus the fine-detail and 3D
 * viewer panels.
 */
namespace xNormal
{
  sealed partial class Form1
  {
    /// <summary>
    /// Map checkboxes share one CheckedChanged handler, and their option buttons share one Click
    /// handler.
    /// </summary>
    void InitializeComponentPart4()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(271, 566);
            this.tableLayoutPanel4.TabIndex = 337;
            // 
            // GenerateNormalMapChk
            // 
            this.GenerateNormalMapChk.AutoSize = true;
            this.GenerateNormalMapChk.Checked = true;
            this.GenerateNormalMapChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.GenerateNormalMapChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateNormalMapChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateNormalMapChk.Location = new System.Drawing.Point(3, 3);
            this.GenerateNormalMapChk.Name = "GenerateNormalMapChk";
            this.GenerateNormalMapChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateNormalMapChk.TabIndex = 310;
            this.GenerateNormalMapChk.Text = "Normal map";
            this.GenerateNormalMapChk.UseVisualStyleBackColor = true;
            this.GenerateNormalMapChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateNormalsOptButton
            // 
            this.GenerateNormalsOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateNormalsOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateNormalsOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateNormalsOptButton.FlatAppearance.BorderSize = 0;
            this.GenerateNormalsOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateNormalsOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateNormalsOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateNormalsOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateNormalsOptButton.Image")));
            this.GenerateNormalsOptButton.Location = new System.Drawing.Point(245, 4);
            this.GenerateNormalsOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateNormalsOptButton.Name = "GenerateNormalsOptButton";
            this.GenerateNormalsOptButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateNormalsOptButton.TabIndex = 336;
            this.GenerateNormalsOptButton.UseVisualStyleBackColor = false;
            this.GenerateNormalsOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateHeightMapChk
            // 
            this.GenerateHeightMapChk.AutoSize = true;
            this.GenerateHeightMapChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateHeightMapChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateHeightMapChk.Location = new System.Drawing.Point(3, 34);
            this.GenerateHeightMapChk.Name = "GenerateHeightMapChk";
            this.GenerateHeightMapChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateHeightMapChk.TabIndex = 310;
            this.GenerateHeightMapChk.Text = "Height map";
            this.GenerateHeightMapChk.UseVisualStyleBackColor = true;
            this.GenerateHeightMapChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateBaseTexChk
            // 
            this.GenerateBaseTexChk.AutoSize = true;
            this.GenerateBaseTexChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateBaseTexChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateBaseTexChk.Location = new System.Drawing.Point(3, 65);
            this.GenerateBaseTexChk.Name = "GenerateBaseTexChk";
            this.GenerateBaseTexChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateBaseTexChk.TabIndex = 310;
            this.GenerateBaseTexChk.Text = "Bake base texture";
            this.GenerateBaseTexChk.UseVisualStyleBackColor = true;
            this.GenerateBaseTexChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateOcclusionChk
            // 
            this.GenerateOcclusionChk.AutoSize = true;
            this.GenerateOcclusionChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateOcclusionChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateOcclusionChk.Location = new System.Drawing.Point(3, 96);
            this.GenerateOcclusionChk.Name = "GenerateOcclusionChk";
            this.GenerateOcclusionChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateOcclusionChk.TabIndex = 310;
            this.GenerateOcclusionChk.Text = "Occlusion map";
            this.GenerateOcclusionChk.UseVisualStyleBackColor = true;
            this.GenerateOcclusionChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateBentChk
            // 
            this.GenerateBentChk.AutoSize = true;
            this.GenerateBentChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateBentChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateBentChk.Location = new System.Drawing.Point(3, 127);
            this.GenerateBentChk.Name = "GenerateBentChk";
            this.GenerateBentChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateBentChk.TabIndex = 310;
            this.GenerateBentChk.Text = "Bent normal map";
            this.GenerateBentChk.UseVisualStyleBackColor = true;
            this.GenerateBentChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GeneratePRTpnChk
            // 
            this.GeneratePRTpnChk.AutoSize = true;
            this.GeneratePRTpnChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GeneratePRTpnChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GeneratePRTpnChk.Location = new System.Drawing.Point(3, 158);
            this.GeneratePRTpnChk.Name = "GeneratePRTpnChk";
            this.GeneratePRTpnChk.Size = new System.Drawing.Size(230, 25);
            this.GeneratePRTpnChk.TabIndex = 310;
            this.GeneratePRTpnChk.Text = "PRTpn";
            this.GeneratePRTpnChk.UseVisualStyleBackColor = true;
            this.GeneratePRTpnChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateBaseTexOptButton
            // 
            this.GenerateBaseTexOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateBaseTexOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateBaseTexOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateBaseTexOptButton.FlatAppearance.BorderSize = 0;
            this.GenerateBaseTexOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateBaseTexOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateBaseTexOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateBaseTexOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateBaseTexOptButton.Image")));
            this.GenerateBaseTexOptButton.Location = new System.Drawing.Point(245, 66);
            this.GenerateBaseTexOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateBaseTexOptButton.Name = "GenerateBaseTexOptButton";
            this.GenerateBaseTexOptButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateBaseTexOptButton.TabIndex = 336;
            this.GenerateBaseTexOptButton.UseVisualStyleBackColor = false;
            this.GenerateBaseTexOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateOccOptButton
            // 
            this.GenerateOccOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateOccOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateOccOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateOccOptButton.FlatAppearance.BorderSize = 0;
            this.GenerateOccOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateOccOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateOccOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateOccOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateOccOptButton.Image")));
            this.GenerateOccOptButton.Location = new System.Drawing.Point(245, 97);
            this.GenerateOccOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateOccOptButton.Name = "GenerateOccOptButton";
            this.GenerateOccOptButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateOccOptButton.TabIndex = 336;
            this.GenerateOccOptButton.UseVisualStyleBackColor = false;
            this.GenerateOccOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateBentOptButton
            // 
            this.GenerateBentOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateBentOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateBentOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateBentOptButton.FlatAppearance.BorderSize = 0;
            this.GenerateBentOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateBentOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateBentOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateBentOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateBentOptButton.Image")));
            this.GenerateBentOptButton.Location = new System.Drawing.Point(245, 128);
            this.GenerateBentOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateBentOptButton.Name = "GenerateBentOptButton";
            this.GenerateBentOptButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateBentOptButton.TabIndex = 336;
            this.GenerateBentOptButton.UseVisualStyleBackColor = false;
            this.GenerateBentOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GeneratePRTpnOptButton
            // 
            this.GeneratePRTpnOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GeneratePRTpnOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GeneratePRTpnOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GeneratePRTpnOptButton.FlatAppearance.BorderSize = 0;
            this.GeneratePRTpnOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GeneratePRTpnOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GeneratePRTpnOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GeneratePRTpnOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GeneratePRTpnOptButton.Image")));
            this.GeneratePRTpnOptButton.Location = new System.Drawing.Point(245, 159);
            this.GeneratePRTpnOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GeneratePRTpnOptButton.Name = "GeneratePRTpnOptButton";
            this.GeneratePRTpnOptButton.Size = new System.Drawing.Size(23, 22);
            this.GeneratePRTpnOptButton.TabIndex = 336;
            this.GeneratePRTpnOptButton.UseVisualStyleBackColor = false;
            this.GeneratePRTpnOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateConvexityChk
            // 
            this.GenerateConvexityChk.AutoSize = true;
            this.GenerateConvexityChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateConvexityChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateConvexityChk.Location = new System.Drawing.Point(3, 189);
            this.GenerateConvexityChk.Name = "GenerateConvexityChk";
            this.GenerateConvexityChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateConvexityChk.TabIndex = 310;
            this.GenerateConvexityChk.Text = "Convexity map";
            this.GenerateConvexityChk.UseVisualStyleBackColor = true;
            this.GenerateConvexityChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateConvexityOptButton
            // 
            this.GenerateConvexityOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateConvexityOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateConvexityOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateConvexityOptButton.FlatAppearance.BorderSize = 0;
            this.GenerateConvexityOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateConvexityOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateConvexityOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateConvexityOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateConvexityOptButton.Image")));
            this.GenerateConvexityOptButton.Location = new System.Drawing.Point(245, 190);
            this.GenerateConvexityOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateConvexityOptButton.Name = "GenerateConvexityOptButton";
            this.GenerateConvexityOptButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateConvexityOptButton.TabIndex = 336;
            this.GenerateConvexityOptButton.UseVisualStyleBackColor = false;
            this.GenerateConvexityOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateThicknessChk
            // 
            this.GenerateThicknessChk.AutoSize = true;
            this.GenerateThicknessChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateThicknessChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateThicknessChk.Location = new System.Drawing.Point(3, 220);
            this.GenerateThicknessChk.Name = "GenerateThicknessChk";
            this.GenerateThicknessChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateThicknessChk.TabIndex = 310;
            this.GenerateThicknessChk.Text = "Thickness map";
            this.GenerateThicknessChk.UseVisualStyleBackColor = true;
            this.GenerateThicknessChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateProximityChk
            // 
            this.GenerateProximityChk.AutoSize = true;
            this.GenerateProximityChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateProximityChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateProximityChk.Location = new System.Drawing.Point(3, 251);
            this.GenerateProximityChk.Name = "GenerateProximityChk";
            this.GenerateProximityChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateProximityChk.TabIndex = 310;
            this.GenerateProximityChk.Text = "Proximity map";
            this.GenerateProximityChk.UseVisualStyleBackColor = true;
            this.GenerateProximityChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateProximityOptButton
            // 
            this.GenerateProximityOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateProximityOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateProximityOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateProximityOptButton.FlatAppearance.BorderSize = 0;
            this.GenerateProximityOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateProximityOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateProximityOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateProximityOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateProximityOptButton.Image")));
            this.GenerateProximityOptButton.Location = new System.Drawing.Point(245, 252);
            this.GenerateProximityOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateProximityOptButton.Name = "GenerateProximityOptButton";
            this.GenerateProximityOptButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateProximityOptButton.TabIndex = 336;
            this.GenerateProximityOptButton.UseVisualStyleBackColor = false;
            this.GenerateProximityOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateCavityChk
            // 
            this.GenerateCavityChk.AutoSize = true;
            this.GenerateCavityChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateCavityChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateCavityChk.Location = new System.Drawing.Point(3, 282);
            this.GenerateCavityChk.Name = "GenerateCavityChk";
            this.GenerateCavityChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateCavityChk.TabIndex = 310;
            this.GenerateCavityChk.Text = "Cavity map";
            this.GenerateCavityChk.UseVisualStyleBackColor = true;
            this.GenerateCavityChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateCavityOptButton
            // 
            this.GenerateCavityOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateCavityOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateCavityOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateCavityOptButton.FlatAppearance.BorderSize = 0;
            this.GenerateCavityOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateCavityOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateCavityOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateCavityOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateCavityOptButton.Image")));
            this.GenerateCavityOptButton.Location = new System.Drawing.Point(245, 283);
            this.GenerateCavityOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateCavityOptButton.Name = "GenerateCavityOptButton";
            this.GenerateCavityOptButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateCavityOptButton.TabIndex = 336;
            this.GenerateCavityOptButton.UseVisualStyleBackColor = false;
            this.GenerateCavityOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateWireframeAndRaysChk
            // 
            this.GenerateWireframeAndRaysChk.AutoSize = true;
            this.GenerateWireframeAndRaysChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateWireframeAndRaysChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateWireframeAndRaysChk.Location = new System.Drawing.Point(3, 313);
            this.GenerateWireframeAndRaysChk.Name = "GenerateWireframeAndRaysChk";
            this.GenerateWireframeAndRaysChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateWireframeAndRaysChk.TabIndex = 310;
            this.GenerateWireframeAndRaysChk.Text = "Wireframe and rays map";
            this.GenerateWireframeAndRaysChk.UseVisualStyleBackColor = true;
            this.GenerateWireframeAndRaysChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateWireAndRaysOptButton
            // 
            this.GenerateWireAndRaysOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateWireAndRaysOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateWireAndRaysOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateWireAndRaysOptButton.FlatAppearance.BorderSize = 0;
            this.GenerateWireAndRaysOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateWireAndRaysOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateWireAndRaysOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateWireAndRaysOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateWireAndRaysOptButton.Image")));
            this.GenerateWireAndRaysOptButton.Location = new System.Drawing.Point(245, 314);
            this.GenerateWireAndRaysOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateWireAndRaysOptButton.Name = "GenerateWireAndRaysOptButton";
            this.GenerateWireAndRaysOptButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateWireAndRaysOptButton.TabIndex = 336;
            this.GenerateWireAndRaysOptButton.UseVisualStyleBackColor = false;
            this.GenerateWireAndRaysOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateDirectionChk
            // 
            this.GenerateDirectionChk.AutoSize = true;
            this.GenerateDirectionChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateDirectionChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateDirectionChk.Location = new System.Drawing.Point(3, 344);
            this.GenerateDirectionChk.Name = "GenerateDirectionChk";
            this.GenerateDirectionChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateDirectionChk.TabIndex = 310;
            this.GenerateDirectionChk.Text = "Vector displacment map";
            this.GenerateDirectionChk.UseVisualStyleBackColor = true;
            this.GenerateDirectionChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateDirectionsOptButton
            // 
            this.GenerateDirectionsOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateDirectionsOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateDirectionsOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateDirectionsOptButton.FlatAppearance.BorderSize = 0;
            this.GenerateDirectionsOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateDirectionsOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateDirectionsOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateDirectionsOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateDirectionsOptButton.Image")));
            this.GenerateDirectionsOptButton.Location = new System.Drawing.Point(245, 345);
            this.GenerateDirectionsOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateDirectionsOptButton.Name = "GenerateDirectionsOptButton";
            this.GenerateDirectionsOptButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateDirectionsOptButton.TabIndex = 336;
            this.GenerateDirectionsOptButton.UseVisualStyleBackColor = false;
            this.GenerateDirectionsOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateRadiosityNMChk
            // 
            this.GenerateRadiosityNMChk.AutoSize = true;
            this.GenerateRadiosityNMChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateRadiosityNMChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateRadiosityNMChk.Location = new System.Drawing.Point(3, 375);
            this.GenerateRadiosityNMChk.Name = "GenerateRadiosityNMChk";
            this.GenerateRadiosityNMChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateRadiosityNMChk.TabIndex = 310;
            this.GenerateRadiosityNMChk.Text = "Radiosity normal map";
            this.GenerateRadiosityNMChk.UseVisualStyleBackColor = true;
            this.GenerateRadiosityNMChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateHeightsOptButton
            // 
            this.GenerateHeightsOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateHeightsOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateHeightsOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateHeightsOptButton.FlatAppearance.BorderSize = 0;
            this.GenerateHeightsOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateHeightsOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateHeightsOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateHeightsOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateHeightsOptButton.Image")));
            this.GenerateHeightsOptButton.Location = new System.Drawing.Point(245, 35);
            this.GenerateHeightsOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateHeightsOptButton.Name = "GenerateHeightsOptButton";
            this.GenerateHeightsOptButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateHeightsOptButton.TabIndex = 336;
            this.GenerateHeightsOptButton.UseVisualStyleBackColor = false;
            this.GenerateHeightsOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateRadiosityNMOptButton
            // 
            this.GenerateRadiosityNMOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateRadiosityNMOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateRadiosityNMOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateRadiosityNMOptButton.FlatAppearance.BorderSize = 0;
            this.GenerateRadiosityNMOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateRadiosityNMOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateRadiosityNMOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateRadiosityNMOptButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateRadiosityNMOptButton.Image")));
            this.GenerateRadiosityNMOptButton.Location = new System.Drawing.Point(245, 376);
            this.GenerateRadiosityNMOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateRadiosityNMOptButton.Name = "GenerateRadiosityNMOptButton";
            this.GenerateRadiosityNMOptButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateRadiosityNMOptButton.TabIndex = 336;
            this.GenerateRadiosityNMOptButton.UseVisualStyleBackColor = false;
            this.GenerateRadiosityNMOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // BakeHighpolyVertexColorsChk
            // 
            this.BakeHighpolyVertexColorsChk.AutoSize = true;
            this.BakeHighpolyVertexColorsChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BakeHighpolyVertexColorsChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.BakeHighpolyVertexColorsChk.Location = new System.Drawing.Point(3, 406);
            this.BakeHighpolyVertexColorsChk.Name = "BakeHighpolyVertexColorsChk";
            this.BakeHighpolyVertexColorsChk.Size = new System.Drawing.Size(230, 25);
            this.BakeHighpolyVertexColorsChk.TabIndex = 310;
            this.BakeHighpolyVertexColorsChk.Text = "Bake highpoly\'s vertex colors";
            this.BakeHighpolyVertexColorsChk.UseVisualStyleBackColor = true;
            this.BakeHighpolyVertexColorsChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // BakeHighpolyVColOptButton
            // 
            this.BakeHighpolyVColOptButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BakeHighpolyVColOptButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.BakeHighpolyVColOptButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BakeHighpolyVColOptButton.FlatAppearance.BorderSize = 0;
            this.BakeHighpolyVColOptButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.BakeHighpolyVColOptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BakeHighpolyVColOptButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.BakeHighpolyVColOptButton.Image = ((System.Drawing.Image)(resources.GetObject("BakeHighpolyVColOptButton.Image")));
            this.BakeHighpolyVColOptButton.Location = new System.Drawing.Point(245, 407);
            this.BakeHighpolyVColOptButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.BakeHighpolyVColOptButton.Name = "BakeHighpolyVColOptButton";
            this.BakeHighpolyVColOptButton.Size = new System.Drawing.Size(23, 22);
            this.BakeHighpolyVColOptButton.TabIndex = 336;
            this.BakeHighpolyVColOptButton.UseVisualStyleBackColor = false;
            this.BakeHighpolyVColOptButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // ClearRenderMapsButton
            // 
            this.ClearRenderMapsButton.BackColor = System.Drawing.SystemColors.Control;
            this.ClearRenderMapsButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClearRenderMapsButton.ForeColor = System.Drawing.Color.Green;
            this.ClearRenderMapsButton.Location = new System.Drawing.Point(3, 530);
            this.ClearRenderMapsButton.Name = "ClearRenderMapsButton";
            this.ClearRenderMapsButton.Size = new System.Drawing.Size(230, 33);
            this.ClearRenderMapsButton.TabIndex = 337;
            this.ClearRenderMapsButton.Text = "Clear all";
            this.ClearRenderMapsButton.UseVisualStyleBackColor = false;
            this.ClearRenderMapsButton.Click += new System.EventHandler(this.ClearRenderMapsButton_Click);
            // 
            // GenerateCurvatureMapChk
            // 
            this.GenerateCurvatureMapChk.AutoSize = true;
            this.GenerateCurvatureMapChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateCurvatureMapChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateCurvatureMapChk.Location = new System.Drawing.Point(3, 437);
            this.GenerateCurvatureMapChk.Name = "GenerateCurvatureMapChk";
            this.GenerateCurvatureMapChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateCurvatureMapChk.TabIndex = 310;
            this.GenerateCurvatureMapChk.Text = "Curvature map";
            this.GenerateCurvatureMapChk.UseVisualStyleBackColor = true;
            this.GenerateCurvatureMapChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateCurvatureMapOptionsButton
            // 
            this.GenerateCurvatureMapOptionsButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateCurvatureMapOptionsButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateCurvatureMapOptionsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateCurvatureMapOptionsButton.FlatAppearance.BorderSize = 0;
            this.GenerateCurvatureMapOptionsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateCurvatureMapOptionsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateCurvatureMapOptionsButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateCurvatureMapOptionsButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateCurvatureMapOptionsButton.Image")));
            this.GenerateCurvatureMapOptionsButton.Location = new System.Drawing.Point(245, 438);
            this.GenerateCurvatureMapOptionsButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateCurvatureMapOptionsButton.Name = "GenerateCurvatureMapOptionsButton";
            this.GenerateCurvatureMapOptionsButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateCurvatureMapOptionsButton.TabIndex = 336;
            this.GenerateCurvatureMapOptionsButton.UseVisualStyleBackColor = false;
            this.GenerateCurvatureMapOptionsButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateDerivativeNormalMapChk
            // 
            this.GenerateDerivativeNormalMapChk.AutoSize = true;
            this.GenerateDerivativeNormalMapChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateDerivativeNormalMapChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateDerivativeNormalMapChk.Location = new System.Drawing.Point(3, 499);
            this.GenerateDerivativeNormalMapChk.Name = "GenerateDerivativeNormalMapChk";
            this.GenerateDerivativeNormalMapChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateDerivativeNormalMapChk.TabIndex = 310;
            this.GenerateDerivativeNormalMapChk.Text = "Derivative map";
            this.GenerateDerivativeNormalMapChk.UseVisualStyleBackColor = true;
            this.GenerateDerivativeNormalMapChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateDerivativeNormalMapOptionsButton
            // 
            this.GenerateDerivativeNormalMapOptionsButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateDerivativeNormalMapOptionsButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateDerivativeNormalMapOptionsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateDerivativeNormalMapOptionsButton.FlatAppearance.BorderSize = 0;
            this.GenerateDerivativeNormalMapOptionsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateDerivativeNormalMapOptionsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateDerivativeNormalMapOptionsButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateDerivativeNormalMapOptionsButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateDerivativeNormalMapOptionsButton.Image")));
            this.GenerateDerivativeNormalMapOptionsButton.Location = new System.Drawing.Point(245, 500);
            this.GenerateDerivativeNormalMapOptionsButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateDerivativeNormalMapOptionsButton.Name = "GenerateDerivativeNormalMapOptionsButton";
            this.GenerateDerivativeNormalMapOptionsButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateDerivativeNormalMapOptionsButton.TabIndex = 336;
            this.GenerateDerivativeNormalMapOptionsButton.UseVisualStyleBackColor = false;
            this.GenerateDerivativeNormalMapOptionsButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // GenerateTransluMapChk
            // 
            this.GenerateTransluMapChk.AutoSize = true;
            this.GenerateTransluMapChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerateTransluMapChk.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateTransluMapChk.Location = new System.Drawing.Point(3, 468);
            this.GenerateTransluMapChk.Name = "GenerateTransluMapChk";
            this.GenerateTransluMapChk.Size = new System.Drawing.Size(230, 25);
            this.GenerateTransluMapChk.TabIndex = 310;
            this.GenerateTransluMapChk.Text = "Translucency map";
            this.GenerateTransluMapChk.UseVisualStyleBackColor = true;
            this.GenerateTransluMapChk.CheckedChanged += new System.EventHandler(this.OnGenMapCheckedChanged);
            // 
            // GenerateTranslucencyMapOptionsButton
            // 
            this.GenerateTranslucencyMapOptionsButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GenerateTranslucencyMapOptionsButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.GenerateTranslucencyMapOptionsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GenerateTranslucencyMapOptionsButton.FlatAppearance.BorderSize = 0;
            this.GenerateTranslucencyMapOptionsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.GenerateTranslucencyMapOptionsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateTranslucencyMapOptionsButton.ForeColor = System.Drawing.Color.YellowGreen;
            this.GenerateTranslucencyMapOptionsButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateTranslucencyMapOptionsButton.Image")));
            this.GenerateTranslucencyMapOptionsButton.Location = new System.Drawing.Point(245, 469);
            this.GenerateTranslucencyMapOptionsButton.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.GenerateTranslucencyMapOptionsButton.Name = "GenerateTranslucencyMapOptionsButton";
            this.GenerateTranslucencyMapOptionsButton.Size = new System.Drawing.Size(23, 22);
            this.GenerateTranslucencyMapOptionsButton.TabIndex = 336;
            this.GenerateTranslucencyMapOptionsButton.UseVisualStyleBackColor = false;
            this.GenerateTranslucencyMapOptionsButton.Click += new System.EventHandler(this.OnExtraMapsConfigButtonClick);
            // 
            // NMRendererGroupBox
            // 
            this.NMRendererGroupBox.Controls.Add(this.NormalmapRenderer);
            this.NMRendererGroupBox.ForeColor = System.Drawing.Color.DodgerBlue;
            this.NMRendererGroupBox.Location = new System.Drawing.Point(335, 142);
            this.NMRendererGroupBox.Name = "NMRendererGroupBox";
            this.NMRendererGroupBox.Size = new System.Drawing.Size(392, 70);
            this.NMRendererGroupBox.TabIndex = 350;
            this.NMRendererGroupBox.TabStop = false;
            this.NMRendererGroupBox.Text = "Renderer";
            // 
            // NormalmapRenderer
            // 
            this.NormalmapRenderer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NormalmapRenderer.FormattingEnabled = true;
            this.NormalmapRenderer.Location = new System.Drawing.Point(27, 26);
            this.NormalmapRenderer.Name = "NormalmapRenderer";
            this.NormalmapRenderer.Size = new System.Drawing.Size(335, 21);
            this.NormalmapRenderer.TabIndex = 351;
            this.NormalmapRenderer.SelectedIndexChanged += new System.EventHandler(this.OnRendererSelChanged);
            // 
            // FineDetailPanel
            // 
            this.FineDetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FineDetailPanel.BackColor = System.Drawing.Color.Black;
            this.FineDetailPanel.Controls.Add(this.FineDetailTable);
            this.FineDetailPanel.Location = new System.Drawing.Point(120, 105);
            this.FineDetailPanel.Name = "FineDetailPanel";
            this.FineDetailPanel.Size = new System.Drawing.Size(730, 540);
            this.FineDetailPanel.TabIndex = 19;
            this.FineDetailPanel.Visible = false;
            // 
            // FineDetailTable
            // 
            this.FineDetailTable.ColumnCount = 5;
            this.FineDetailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.FineDetailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.FineDetailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FineDetailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FineDetailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FineDetailTable.Controls.Add(this.FineDetailScale, 1, 1);
            this.FineDetailTable.Controls.Add(this.DetailScaleLabel, 0, 1);
            this.FineDetailTable.Controls.Add(this.FineDetailFile, 1, 0);
            this.FineDetailTable.Controls.Add(this.DetailFileLabel, 0, 0);
            this.FineDetailTable.Controls.Add(this.DetailResetButton, 4, 0);
            this.FineDetailTable.Controls.Add(this.BrowseFineDetail, 3, 0);
            this.FineDetailTable.Controls.Add(this.DetailMethodLabel, 0, 2);
            this.FineDetailTable.Controls.Add(this.DetailMethod, 1, 2);
            this.FineDetailTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FineDetailTable.Location = new System.Drawing.Point(0, 0);
            this.FineDetailTable.Name = "FineDetailTable";
            this.FineDetailTable.RowCount = 4;
            this.FineDetailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FineDetailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FineDetailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FineDetailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FineDetailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.FineDetailTable.Size = new System.Drawing.Size(730, 540);
            this.FineDetailTable.TabIndex = 411;
            // 
            // FineDetailScale
            // 
            this.FineDetailScale.DecimalPlaces = 6;
            this.FineDetailScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FineDetailScale.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.FineDetailScale.Location = new System.Drawing.Point(123, 33);
            this.FineDetailScale.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.FineDetailScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.FineDetailScale.Name = "FineDetailScale";
            this.FineDetailScale.Size = new System.Drawing.Size(104, 20);
            this.FineDetailScale.TabIndex = 406;
            this.FineDetailScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FineDetailScale.ThousandsSeparator = true;
            this.FineDetailScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FineDetailFile
            // 
            this.FineDetailFile.AllowDrop = true;
            this.FineDetailFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FineDetailTable.SetColumnSpan(this.FineDetailFile, 2);
            this.FineDetailFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FineDetailFile.Location = new System.Drawing.Point(123, 3);
            this.FineDetailFile.MaxLength = 1024;
            this.FineDetailFile.Name = "FineDetailFile";
            this.FineDetailFile.Size = new System.Drawing.Size(544, 20);
            this.FineDetailFile.TabIndex = 401;
            this.FineDetailFile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FineDetailFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragDrop);
            this.FineDetailFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragEnter);
            // 
            // DetailMethodLabel
            // 
            this.DetailMethodLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailMethodLabel.ForeColor = System.Drawing.Color.YellowGreen;
            this.DetailMethodLabel.Location = new System.Drawing.Point(3, 60);
            this.DetailMethodLabel.Name = "DetailMethodLabel";
            this.DetailMethodLabel.Size = new System.Drawing.Size(114, 30);
            this.DetailMethodLabel.TabIndex = 412;
            this.DetailMethodLabel.Text = "Method";
            this.DetailMethodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DetailMethod
            // 
            this.DetailMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailMethod.FormattingEnabled = true;
            this.DetailMethod.Items.AddRange(new object[] {
            "4SAMPLES",
            "3X3",
            "5X5",
            "SO_3X3",
            "SO_5X5",
            "PRE_3X3",
            "PRE_5X5"});
            this.DetailMethod.Location = new System.Drawing.Point(123, 63);
            this.DetailMethod.Name = "DetailMethod";
            this.DetailMethod.Size = new System.Drawing.Size(104, 21);
            this.DetailMethod.TabIndex = 413;
            // 
            // Viewer3DPanel
            // 
            this.Viewer3DPanel.BackColor = System.Drawing.Color.Black;
            this.Viewer3DPanel.Controls.Add(this.Viewer3d_OptionsPanel);
            this.Viewer3DPanel.Controls.Add(this.Viewer3d_TexturesPanel);
            this.Viewer3DPanel.Controls.Add(this.Viewer3d_LowpolyPanel);
            this.Viewer3DPanel.Location = new System.Drawing.Point(120, 105);
            this.Viewer3DPanel.Name = "Viewer3DPanel";
            this.Viewer3DPanel.Size = new System.Drawing.Size(730, 540);
            this.Viewer3DPanel.TabIndex = 22;
            this.Viewer3DPanel.Visible = false;
            // 
            // Viewer3d_OptionsPanel
            // 
            this.Viewer3d_OptionsPanel.Controls.Add(this.Viewer3DVideoModeAndMusicTable);
            this.Viewer3d_OptionsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Viewer3d_OptionsPanel.Location = new System.Drawing.Point(0, 438);
            this.Viewer3d_OptionsPanel.Name = "Viewer3d_OptionsPanel";
            this.Viewer3d_OptionsPanel.Size = new System.Drawing.Size(730, 102);
            this.Viewer3d_OptionsPanel.TabIndex = 2;
            // 
            // Viewer3DVideoModeAndMusicTable
            // 
            this.Viewer3DVideoModeAndMusicTable.ColumnCount = 4;
            this.Viewer3DVideoModeAndMusicTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.Viewer3DVideoModeAndMusicTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.Viewer3DVideoModeAndMusicTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.Viewer3DVideoModeAndMusicTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Viewer3DVideoModeAndMusicTable.Controls.Add(this.Viewer3DRunWindowed, 0, 0);
            this.Viewer3DVideoModeAndMusicTable.Controls.Add(this.VideoModeLabel, 1, 0);
            this.Viewer3DVideoModeAndMusicTable.Controls.Add(this.Viewer3DVideoMode, 2, 0);
            this.Viewer3DVideoModeAndMusicTable.Controls.Add(this.Viewer3DGo, 3, 0);
            this.Viewer3DVideoModeAndMusicTable.Controls.Add(this.Viewer3DUseXBox360Pad, 2, 2);
            this.Viewer3DVideoModeAndMusicTable.Controls.Add(this.Viewer3DDualview, 2, 1);
            this.Viewer3DVideoModeAndMusicTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Viewer3DVideoModeAndMusicTable.Location = new System.Drawing.Point(0, 0);
            this.Viewer3DVideoModeAndMusicTable.Name = "Viewer3DVideoModeAndMusicTable";
            this.Viewer3DVideoModeAndMusicTable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Viewer3DVideoModeAndMusicTable.RowCount = 3;
            this.Viewer3DVideoModeAndMusicTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.Viewer3DVideoModeAndMusicTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.Viewer3DVideoModeAndMusicTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.Viewer3DVideoModeAndMusicTable.Size = new System.Drawing.Size(730, 102);
            this.Viewer3DVideoModeAndMusicTable.TabIndex = 650;
            this.Viewer3DVideoModeAndMusicTable.TabStop = true;
            // 
            // Viewer3DVideoMode
            // 
            this.Viewer3DVideoMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Viewer3DVideoMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Viewer3DVideoMode.FormattingEnabled = true;
            this.Viewer3DVideoMode.Location = new System.Drawing.Point(273, 9);
            this.Viewer3DVideoMode.Name = "Viewer3DVideoMode";
            this.Viewer3DVideoMode.Size = new System.Drawing.Size(234, 21);
            this.Viewer3DVideoMode.TabIndex = 652;
            // 
            // Viewer3DGo
            // 
            this.Viewer3DGo.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
            this.Viewer3DGo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Viewer3DGo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Viewer3DGo.Enabled = false;
            this.Viewer3DGo.FlatAppearance.BorderSize = 0;
            this.Viewer3DGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
            this.Viewer3DGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Viewer3DGo.ForeColor = System.Drawing.Color.YellowGreen;
            this.Viewer3DGo.Location = new System.Drawing.Point(513, 3);
            this.Viewer3DGo.Name = "Viewer3DGo";
            this.Viewer3DVideoModeAndMusicTable.SetRowSpan(this.Viewer3DGo, 3);
            this.Viewer3DGo.Size = new System.Drawing.Size(214, 96);
            this.Viewer3DGo.TabIndex = 655;
            this.Viewer3DGo.Text = "Launch Viewer";
            this.Viewer3DGo.UseVisualStyleBackColor = false;
            this.Viewer3DGo.Click += new System.EventHandler(this.OnClick_Launch3DViewer);
            // 
            // Viewer3DDualview
            // 
            this.Viewer3DDualview.AutoSize = true;
            this.Viewer3DDualview.Checked = true;
            this.Viewer3DDualview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Viewer3DDualview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Viewer3DDualview.ForeColor = System.Drawing.Color.YellowGreen;
            this.Viewer3DDualview.Location = new System.Drawing.Point(273, 43);
            this.Viewer3DDualview.Name = "Viewer3DDualview";
            this.Viewer3DDualview.Size = new System.Drawing.Size(234, 25);
            this.Viewer3DDualview.TabIndex = 651;
            this.Viewer3DDualview.Text = "Dualview / Multimon";
            this.Viewer3DDualview.UseVisualStyleBackColor = true;
            this.Viewer3DDualview.CheckedChanged += new System.EventHandler(this.OnViewer3DDualviewCheckedChanged);
    }
  }
}
