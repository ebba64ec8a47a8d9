namespace xNormal
{
	sealed partial class ObjectTangentSpaceConverterDlg
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.GroupBox MeshGroupBox;
		private System.Windows.Forms.GroupBox InputNormalmapGroupBox;
		private System.Windows.Forms.TextBox InputNormalmapFile;
		private System.Windows.Forms.Button GenerateButton;
		private System.Windows.Forms.RadioButton TangentToObject;
		private System.Windows.Forms.RadioButton ObjectToTangent;
		private System.Windows.Forms.Button BrowseInputNormalmapButton;
		private System.Windows.Forms.GroupBox OutputNormalmapGroupBox;
		private System.Windows.Forms.Button BrowseOutputNormalmapButton;
		private System.Windows.Forms.TextBox OutputNormalmapFile;
		private System.Windows.Forms.Button BrowseMeshButton;
		private System.Windows.Forms.TextBox MeshFile;
		private System.Windows.Forms.CheckBox SmoothNormalsChk;
		private System.Windows.Forms.NumericUpDown EdgePadding;
		private System.Windows.Forms.Label EdgePaddingLabel;
		private System.Windows.Forms.TableLayoutPanel MeshTable;
		private System.Windows.Forms.TableLayoutPanel InputNormalMapTable;
		private System.Windows.Forms.TableLayoutPanel OutoutNormalMapTable;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel EdgePaddingTable;
		private System.Windows.Forms.Button CloseButton;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectTangentSpaceConverterDlg));
			this.MeshGroupBox = new System.Windows.Forms.GroupBox();
			this.MeshTable = new System.Windows.Forms.TableLayoutPanel();
			this.MeshFile = new System.Windows.Forms.TextBox();
			this.SmoothNormalsChk = new System.Windows.Forms.CheckBox();
			this.BrowseMeshButton = new System.Windows.Forms.Button();
			this.InputNormalmapGroupBox = new System.Windows.Forms.GroupBox();
			this.InputNormalMapTable = new System.Windows.Forms.TableLayoutPanel();
			this.InputNormalmapFile = new System.Windows.Forms.TextBox();
			this.BrowseInputNormalmapButton = new System.Windows.Forms.Button();
			this.TangentToObject = new System.Windows.Forms.RadioButton();
			this.ObjectToTangent = new System.Windows.Forms.RadioButton();
			this.GenerateButton = new System.Windows.Forms.Button();
			this.OutputNormalmapGroupBox = new System.Windows.Forms.GroupBox();
			this.OutoutNormalMapTable = new System.Windows.Forms.TableLayoutPanel();
			this.OutputNormalmapFile = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.BrowseOutputNormalmapButton = new System.Windows.Forms.Button();
			this.EdgePaddingTable = new System.Windows.Forms.TableLayoutPanel();
			this.EdgePaddingLabel = new System.Windows.Forms.Label();
			this.EdgePadding = new System.Windows.Forms.NumericUpDown();
			this.CloseButton = new System.Windows.Forms.Button();
			this.MeshGroupBox.SuspendLayout();
			this.MeshTable.SuspendLayout();
			this.InputNormalmapGroupBox.SuspendLayout();
			this.InputNormalMapTable.SuspendLayout();
			this.OutputNormalmapGroupBox.SuspendLayout();
			this.OutoutNormalMapTable.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.EdgePaddingTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EdgePadding)).BeginInit();
			this.SuspendLayout();
			// 
			// MeshGroupBox
			// 
			this.MeshGroupBox.Controls.Add(this.MeshTable);
			this.MeshGroupBox.Location = new System.Drawing.Point(14, 12);
			this.MeshGroupBox.Name = "MeshGroupBox";
			this.MeshGroupBox.Size = new System.Drawing.Size(607, 80);
			this.MeshGroupBox.TabIndex = 1;
			this.MeshGroupBox.TabStop = false;
			this.MeshGroupBox.Text = "Mesh";
			// 
			// MeshTable
			// 
			this.MeshTable.ColumnCount = 2;
			this.MeshTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.MeshTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.MeshTable.Controls.Add(this.MeshFile, 0, 0);
			this.MeshTable.Controls.Add(this.SmoothNormalsChk, 0, 1);
			this.MeshTable.Controls.Add(this.BrowseMeshButton, 1, 0);
			this.MeshTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MeshTable.Location = new System.Drawing.Point(3, 16);
			this.MeshTable.Name = "MeshTable";
			this.MeshTable.RowCount = 2;
			this.MeshTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.MeshTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.MeshTable.Size = new System.Drawing.Size(601, 61);
			this.MeshTable.TabIndex = 5;
			// 
			// MeshFile
			// 
			this.MeshFile.AllowDrop = true;
			this.MeshFile.Location = new System.Drawing.Point(3, 3);
			this.MeshFile.Name = "MeshFile";
			this.MeshFile.Size = new System.Drawing.Size(564, 20);
			this.MeshFile.TabIndex = 2;
			this.MeshFile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.MeshFile.TextChanged += new System.EventHandler(this.OnFileTextChanged);
			this.MeshFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFileDragDrop);
			this.MeshFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnFileDragEnter);
			// 
			// SmoothNormalsChk
			// 
			this.SmoothNormalsChk.AutoSize = true;
			this.SmoothNormalsChk.Location = new System.Drawing.Point(3, 34);
			this.SmoothNormalsChk.Name = "SmoothNormalsChk";
			this.SmoothNormalsChk.Size = new System.Drawing.Size(101, 17);
			this.SmoothNormalsChk.TabIndex = 4;
			this.SmoothNormalsChk.Text = "Smooth normals";
			this.SmoothNormalsChk.UseVisualStyleBackColor = true;
			// 
			// BrowseMeshButton
			// 
			this.BrowseMeshButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(0)))));
			this.BrowseMeshButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BrowseMeshButton.FlatAppearance.BorderSize = 0;
			this.BrowseMeshButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
			this.BrowseMeshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseMeshButton.ForeColor = System.Drawing.Color.YellowGreen;
			this.BrowseMeshButton.Image = ((System.Drawing.Image)(resources.GetObject("BrowseMeshButton.Image")));
			this.BrowseMeshButton.Location = new System.Drawing.Point(573, 3);
			this.BrowseMeshButton.Name = "BrowseMeshButton";
			this.BrowseMeshButton.Size = new System.Drawing.Size(20, 22);
			this.BrowseMeshButton.TabIndex = 3;
			this.BrowseMeshButton.UseVisualStyleBackColor = false;
			this.BrowseMeshButton.Click += new System.EventHandler(this.BrowseMeshButton_Click);
			// 
			// InputNormalmapGroupBox
			// 
			this.InputNormalmapGroupBox.Controls.Add(this.InputNormalMapTable);
			this.InputNormalmapGroupBox.Location = new System.Drawing.Point(14, 111);
			this.InputNormalmapGroupBox.Name = "InputNormalmapGroupBox";
			this.InputNormalmapGroupBox.Size = new System.Drawing.Size(607, 55);
			this.InputNormalmapGroupBox.TabIndex = 10;
			this.InputNormalmapGroupBox.TabStop = false;
			this.InputNormalmapGroupBox.Text = "Input normal map";
			// 
			// InputNormalMapTable
			// 
			this.InputNormalMapTable.ColumnCount = 2;
			this.InputNormalMapTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.InputNormalMapTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.InputNormalMapTable.Controls.Add(this.InputNormalmapFile, 0, 0);
			this.InputNormalMapTable.Controls.Add(this.BrowseInputNormalmapButton, 1, 0);
			this.InputNormalMapTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InputNormalMapTable.Location = new System.Drawing.Point(3, 16);
			this.InputNormalMapTable.Name = "InputNormalMapTable";
			this.InputNormalMapTable.RowCount = 1;
			this.InputNormalMapTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.InputNormalMapTable.Size = new System.Drawing.Size(601, 36);
			this.InputNormalMapTable.TabIndex = 13;
			// 
			// InputNormalmapFile
			// 
			this.InputNormalmapFile.AllowDrop = true;
			this.InputNormalmapFile.Location = new System.Drawing.Point(3, 3);
			this.InputNormalmapFile.Name = "InputNormalmapFile";
			this.InputNormalmapFile.Size = new System.Drawing.Size(564, 20);
			this.InputNormalmapFile.TabIndex = 11;
			this.InputNormalmapFile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.InputNormalmapFile.TextChanged += new System.EventHandler(this.OnFileTextChanged);
			this.InputNormalmapFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFileDragDrop);
			this.InputNormalmapFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnFileDragEnter);
			// 
			// BrowseInputNormalmapButton
			// 
			this.BrowseInputNormalmapButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(0)))));
			this.BrowseInputNormalmapButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BrowseInputNormalmapButton.FlatAppearance.BorderSize = 0;
			this.BrowseInputNormalmapButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
			this.BrowseInputNormalmapButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseInputNormalmapButton.ForeColor = System.Drawing.Color.YellowGreen;
			this.BrowseInputNormalmapButton.Image = ((System.Drawing.Image)(resources.GetObject("BrowseInputNormalmapButton.Image")));
			this.BrowseInputNormalmapButton.Location = new System.Drawing.Point(573, 3);
			this.BrowseInputNormalmapButton.Name = "BrowseInputNormalmapButton";
			this.BrowseInputNormalmapButton.Size = new System.Drawing.Size(20, 22);
			this.BrowseInputNormalmapButton.TabIndex = 12;
			this.BrowseInputNormalmapButton.UseVisualStyleBackColor = false;
			this.BrowseInputNormalmapButton.Click += new System.EventHandler(this.BrowseInputNormalmapButton_Click);
			// 
			// TangentToObject
			// 
			this.TangentToObject.AutoSize = true;
			this.TangentToObject.Location = new System.Drawing.Point(3, 34);
			this.TangentToObject.Name = "TangentToObject";
			this.TangentToObject.Size = new System.Drawing.Size(209, 17);
			this.TangentToObject.TabIndex = 24;
			this.TangentToObject.Text = "Convert tangent space to object space";
			this.TangentToObject.UseVisualStyleBackColor = true;
			// 
			// ObjectToTangent
			// 
			this.ObjectToTangent.AutoSize = true;
			this.ObjectToTangent.Checked = true;
			this.ObjectToTangent.Location = new System.Drawing.Point(3, 3);
			this.ObjectToTangent.Name = "ObjectToTangent";
			this.ObjectToTangent.Size = new System.Drawing.Size(209, 17);
			this.ObjectToTangent.TabIndex = 23;
			this.ObjectToTangent.TabStop = true;
			this.ObjectToTangent.Text = "Convert object space to tangent space";
			this.ObjectToTangent.UseVisualStyleBackColor = true;
			// 
			// GenerateButton
			// 
			this.GenerateButton.Enabled = false;
			this.GenerateButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateButton.Image")));
			this.GenerateButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.GenerateButton.Location = new System.Drawing.Point(335, 337);
			this.GenerateButton.Name = "GenerateButton";
			this.GenerateButton.Size = new System.Drawing.Size(159, 45);
			this.GenerateButton.TabIndex = 30;
			this.GenerateButton.Text = "&Generate";
			this.GenerateButton.UseVisualStyleBackColor = true;
			this.GenerateButton.Click += new System.EventHandler(this.GenerateButton_Click);
			// 
			// OutputNormalmapGroupBox
			// 
			this.OutputNormalmapGroupBox.Controls.Add(this.OutoutNormalMapTable);
			this.OutputNormalmapGroupBox.Location = new System.Drawing.Point(14, 185);
			this.OutputNormalmapGroupBox.Name = "OutputNormalmapGroupBox";
			this.OutputNormalmapGroupBox.Size = new System.Drawing.Size(607, 130);
			this.OutputNormalmapGroupBox.TabIndex = 20;
			this.OutputNormalmapGroupBox.TabStop = false;
			this.OutputNormalmapGroupBox.Text = "Output normal map";
			// 
			// OutoutNormalMapTable
			// 
			this.OutoutNormalMapTable.ColumnCount = 3;
			this.OutoutNormalMapTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.OutoutNormalMapTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.OutoutNormalMapTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.OutoutNormalMapTable.Controls.Add(this.OutputNormalmapFile, 0, 0);
			this.OutoutNormalMapTable.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.OutoutNormalMapTable.Controls.Add(this.BrowseOutputNormalmapButton, 2, 0);
			this.OutoutNormalMapTable.Controls.Add(this.EdgePaddingTable, 1, 1);
			this.OutoutNormalMapTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OutoutNormalMapTable.Location = new System.Drawing.Point(3, 16);
			this.OutoutNormalMapTable.Name = "OutoutNormalMapTable";
			this.OutoutNormalMapTable.RowCount = 2;
			this.OutoutNormalMapTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.OutoutNormalMapTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
			this.OutoutNormalMapTable.Size = new System.Drawing.Size(601, 111);
			this.OutoutNormalMapTable.TabIndex = 27;
			// 
			// OutputNormalmapFile
			// 
			this.OutputNormalmapFile.AllowDrop = true;
			this.OutoutNormalMapTable.SetColumnSpan(this.OutputNormalmapFile, 2);
			this.OutputNormalmapFile.Location = new System.Drawing.Point(3, 3);
			this.OutputNormalmapFile.Name = "OutputNormalmapFile";
			this.OutputNormalmapFile.Size = new System.Drawing.Size(564, 20);
			this.OutputNormalmapFile.TabIndex = 21;
			this.OutputNormalmapFile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.OutputNormalmapFile.TextChanged += new System.EventHandler(this.OnFileTextChanged);
			this.OutputNormalmapFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFileDragDrop);
			this.OutputNormalmapFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnFileDragEnter);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.ObjectToTangent, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.TangentToObject, 0, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 34);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(279, 74);
			this.tableLayoutPanel2.TabIndex = 23;
			// 
			// BrowseOutputNormalmapButton
			// 
			this.BrowseOutputNormalmapButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(0)))));
			this.BrowseOutputNormalmapButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BrowseOutputNormalmapButton.FlatAppearance.BorderSize = 0;
			this.BrowseOutputNormalmapButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
			this.BrowseOutputNormalmapButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseOutputNormalmapButton.ForeColor = System.Drawing.Color.YellowGreen;
			this.BrowseOutputNormalmapButton.Image = ((System.Drawing.Image)(resources.GetObject("BrowseOutputNormalmapButton.Image")));
			this.BrowseOutputNormalmapButton.Location = new System.Drawing.Point(573, 3);
			this.BrowseOutputNormalmapButton.Name = "BrowseOutputNormalmapButton";
			this.BrowseOutputNormalmapButton.Size = new System.Drawing.Size(20, 22);
			this.BrowseOutputNormalmapButton.TabIndex = 22;
			this.BrowseOutputNormalmapButton.UseVisualStyleBackColor = false;
			this.BrowseOutputNormalmapButton.Click += new System.EventHandler(this.OnBrowseOutputNormalmapClick);
			// 
			// EdgePaddingTable
			// 
			this.EdgePaddingTable.ColumnCount = 2;
			this.EdgePaddingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.EdgePaddingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.EdgePaddingTable.Controls.Add(this.EdgePaddingLabel, 0, 0);
			this.EdgePaddingTable.Controls.Add(this.EdgePadding, 1, 0);
			this.EdgePaddingTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EdgePaddingTable.Location = new System.Drawing.Point(288, 34);
			this.EdgePaddingTable.Name = "EdgePaddingTable";
			this.EdgePaddingTable.RowCount = 1;
			this.EdgePaddingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.EdgePaddingTable.Size = new System.Drawing.Size(279, 74);
			this.EdgePaddingTable.TabIndex = 24;
			// 
			// EdgePaddingLabel
			// 
			this.EdgePaddingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.EdgePaddingLabel.AutoSize = true;
			this.EdgePaddingLabel.Location = new System.Drawing.Point(132, 6);
			this.EdgePaddingLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.EdgePaddingLabel.Name = "EdgePaddingLabel";
			this.EdgePaddingLabel.Size = new System.Drawing.Size(73, 13);
			this.EdgePaddingLabel.TabIndex = 25;
			this.EdgePaddingLabel.Text = "Edge padding";
			// 
			// EdgePadding
			// 
			this.EdgePadding.Location = new System.Drawing.Point(211, 3);
			this.EdgePadding.Maximum = new decimal(new int[] {
			128,
			0,
			0,
			0});
			this.EdgePadding.Name = "EdgePadding";
			this.EdgePadding.Size = new System.Drawing.Size(65, 20);
			this.EdgePadding.TabIndex = 26;
			this.EdgePadding.Value = new decimal(new int[] {
			4,
			0,
			0,
			0});
			// 
			// CloseButton
			// 
			this.CloseButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CloseButton.Location = new System.Drawing.Point(141, 337);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(159, 45);
			this.CloseButton.TabIndex = 31;
			this.CloseButton.Text = "&Close";
			this.CloseButton.UseVisualStyleBackColor = true;
			this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// ObjectTangentSpaceConverterDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(634, 408);
			this.ControlBox = false;
			this.Controls.Add(this.CloseButton);
			this.Controls.Add(this.OutputNormalmapGroupBox);
			this.Controls.Add(this.InputNormalmapGroupBox);
			this.Controls.Add(this.MeshGroupBox);
			this.Controls.Add(this.GenerateButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "ObjectTangentSpaceConverterDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Object/Tangent space converter";
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.MeshGroupBox.ResumeLayout(false);
			this.MeshTable.ResumeLayout(false);
			this.MeshTable.PerformLayout();
			this.InputNormalmapGroupBox.ResumeLayout(false);
			this.InputNormalMapTable.ResumeLayout(false);
			this.InputNormalMapTable.PerformLayout();
			this.OutputNormalmapGroupBox.ResumeLayout(false);
			this.OutoutNormalMapTable.ResumeLayout(false);
			this.OutoutNormalMapTable.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.EdgePaddingTable.ResumeLayout(false);
			this.EdgePaddingTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EdgePadding)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
