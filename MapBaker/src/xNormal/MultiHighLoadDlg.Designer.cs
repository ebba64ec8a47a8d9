namespace xNormal
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Runtime.ExceptionServices;
	using System.Security.Permissions;
	using global::System.Windows.Forms;
	internal sealed class MultiHighLoadDlg : Form
	{
		private Label StartingNameLabel;
		private GroupBox FolderToLoadGroupBox;
		private TextBox StartingName;
		private Button DoItButton;
		private new Button CancelButton;
		private Button BrowseFolderButton;
		private TextBox FolderPath;
		private TextBox ImageExtension;
		private Label ImageExtensionLabel;
		private TextBox MeshExtension;
		private Label MeshExtensionLabel;
		private ToolTip toolTip1;
		private IContainer components;
		unsafe PluginManager* m_pPM;
		public unsafe MultiHighLoadDlg(PluginManager* pm)
		{
			InitializeComponent();
			m_pPM = pm;
			Localization.Localize(this);
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiHighLoadDlg));
			this.StartingNameLabel = new System.Windows.Forms.Label();
			this.FolderToLoadGroupBox = new System.Windows.Forms.GroupBox();
			this.BrowseFolderButton = new System.Windows.Forms.Button();
			this.FolderPath = new System.Windows.Forms.TextBox();
			this.StartingName = new System.Windows.Forms.TextBox();
			this.DoItButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.ImageExtension = new System.Windows.Forms.TextBox();
			this.ImageExtensionLabel = new System.Windows.Forms.Label();
			this.MeshExtension = new System.Windows.Forms.TextBox();
			this.MeshExtensionLabel = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.FolderToLoadGroupBox.SuspendLayout();
			this.SuspendLayout();
			//
			// StartingNameLabel
			//
			this.StartingNameLabel.AutoSize = true;
      this.StartingNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.StartingNameLabel.Location = new System.Drawing.Point(12, 86);
			this.StartingNameLabel.Name = "StartingNameLabel";
			this.StartingNameLabel.Size = new System.Drawing.Size(72, 13);
			this.StartingNameLabel.TabIndex = 0;
			this.StartingNameLabel.Text = "Starting name";
			//
			// FolderToLoadGroupBox
			//
			this.FolderToLoadGroupBox.Controls.Add(this.BrowseFolderButton);
			this.FolderToLoadGroupBox.Controls.Add(this.FolderPath);
			this.FolderToLoadGroupBox.Location = new System.Drawing.Point(12, 12);
			this.FolderToLoadGroupBox.Name = "FolderToLoadGroupBox";
			this.FolderToLoadGroupBox.Size = new System.Drawing.Size(568, 52);
			this.FolderToLoadGroupBox.TabIndex = 1;
			this.FolderToLoadGroupBox.TabStop = false;
			this.FolderToLoadGroupBox.Text = "Folder";
			//
			// BrowseFolderButton
			//
			this.BrowseFolderButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(0)))));
			this.BrowseFolderButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BrowseFolderButton.FlatAppearance.BorderSize = 0;
			this.BrowseFolderButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
			this.BrowseFolderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseFolderButton.ForeColor = System.Drawing.Color.YellowGreen;
			this.BrowseFolderButton.Image = ((System.Drawing.Image)(resources.GetObject("BrowseFolderButton.Image")));
			this.BrowseFolderButton.Location = new System.Drawing.Point(542, 15);
			this.BrowseFolderButton.Name = "BrowseFolderButton";
			this.BrowseFolderButton.Size = new System.Drawing.Size(20, 22);
			this.BrowseFolderButton.TabIndex = 5;
			this.BrowseFolderButton.UseVisualStyleBackColor = false;
			this.BrowseFolderButton.Click += new System.EventHandler(this.OnBrowseFolderButtonClick);
			//
			// FolderPath
			//
			this.FolderPath.Location = new System.Drawing.Point(6, 16);
			this.FolderPath.Name = "FolderPath";
			this.FolderPath.Size = new System.Drawing.Size(520, 20);
			this.FolderPath.TabIndex = 4;
			this.FolderPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.FolderPath.TextChanged += new System.EventHandler(this.OnStartingNameChanged);
			//
			// StartingName
			//
			this.StartingName.Location = new System.Drawing.Point(233, 83);
			this.StartingName.Name = "StartingName";
			this.StartingName.Size = new System.Drawing.Size(305, 20);
			this.StartingName.TabIndex = 4;
			this.StartingName.TextChanged += new System.EventHandler(this.OnStartingNameChanged);
			//
			// DoItButton
			//
			this.DoItButton.Enabled = false;
			this.DoItButton.Image = ((System.Drawing.Image)(resources.GetObject("DoItButton.Image")));
			this.DoItButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DoItButton.Location = new System.Drawing.Point(487, 186);
			this.DoItButton.Name = "DoItButton";
			this.DoItButton.Size = new System.Drawing.Size(93, 42);
			this.DoItButton.TabIndex = 7;
			this.DoItButton.Text = "Do it!";
			this.DoItButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.DoItButton.UseVisualStyleBackColor = true;
			this.DoItButton.Click += new System.EventHandler(this.DoItButton_Click);
			//
			// CancelButton
			//
			this.CancelButton.Image = ((System.Drawing.Image)(resources.GetObject("CancelButton.Image")));
			this.CancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CancelButton.Location = new System.Drawing.Point(12, 186);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(93, 42);
			this.CancelButton.TabIndex = 8;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CancelButton.UseVisualStyleBackColor = true;
			this.CancelButton.Click += new System.EventHandler(this.Cancel_Click);
			//
			// ImageExtension
			//
			this.ImageExtension.Location = new System.Drawing.Point(233, 135);
			this.ImageExtension.Name = "ImageExtension";
			this.ImageExtension.Size = new System.Drawing.Size(85, 20);
			this.ImageExtension.TabIndex = 10;
			//
			// ImageExtensionLabel
			//
			this.ImageExtensionLabel.AutoSize = true;
      this.ImageExtensionLabel.BackColor = System.Drawing.Color.Transparent;
			this.ImageExtensionLabel.Location = new System.Drawing.Point(12, 138);
			this.ImageExtensionLabel.Name = "ImageExtensionLabel";
			this.ImageExtensionLabel.Size = new System.Drawing.Size(84, 13);
			this.ImageExtensionLabel.TabIndex = 9;
			this.ImageExtensionLabel.Text = "Image extension";
			this.toolTip1.SetToolTip(this.ImageExtensionLabel, "Image file extension ( for example, jpg ) ... without point and case-sensitive");
			//
			// MeshExtension
			//
			this.MeshExtension.Location = new System.Drawing.Point(233, 109);
			this.MeshExtension.Name = "MeshExtension";
			this.MeshExtension.Size = new System.Drawing.Size(85, 20);
			this.MeshExtension.TabIndex = 12;
			//
			// MeshExtensionLabel
			//
			this.MeshExtensionLabel.AutoSize = true;
      this.MeshExtensionLabel.BackColor = System.Drawing.Color.Transparent;
			this.MeshExtensionLabel.Location = new System.Drawing.Point(12, 112);
			this.MeshExtensionLabel.Name = "MeshExtensionLabel";
			this.MeshExtensionLabel.Size = new System.Drawing.Size(81, 13);
			this.MeshExtensionLabel.TabIndex = 11;
			this.MeshExtensionLabel.Text = "Mesh extension";
			this.toolTip1.SetToolTip(this.MeshExtensionLabel, "Mesh file extension ( for example, obj ) ... without point and case-sensitive");
			//
			// MultiHighLoadDlg
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(592, 240);
			this.Controls.Add(this.MeshExtension);
			this.Controls.Add(this.MeshExtensionLabel);
			this.Controls.Add(this.ImageExtension);
			this.Controls.Add(this.ImageExtensionLabel);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.DoItButton);
			this.Controls.Add(this.StartingName);
			this.Controls.Add(this.FolderToLoadGroupBox);
			this.Controls.Add(this.StartingNameLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MultiHighLoadDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Load Mesh Folder";
			this.FolderToLoadGroupBox.ResumeLayout(false);
			this.FolderToLoadGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public string GetSelectedStartingName()
		{
			return StartingName.Text;
		}

		public string GetSelectedMeshExtensionWithoutPoint()
		{
			string extension = MeshExtension.Text;
			if (!string.IsNullOrEmpty(extension) && extension.StartsWith("."))
			{
				extension = extension.Substring(1);
			}

			return extension;
		}

		public string GetSelectedImageExtensionWithoutPoint()
		{
			string extension = ImageExtension.Text;
			if (!string.IsNullOrEmpty(extension) && extension.StartsWith("."))
			{
				extension = extension.Substring(1);
			}

			return extension;
		}

		public string GetSelectedFolderPath()
		{
			return FolderPath.Text;
		}

		private void TestDoItButton()
		{
			DoItButton.Enabled = (!string.IsNullOrEmpty(StartingName.Text) && !string.IsNullOrEmpty(FolderPath.Text));
		}
		#endregion

		private void Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void DoItButton_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void OnStartingNameChanged(object sender, System.EventArgs e)
		{
			TestDoItButton();
		}

		private void OnBrowseFolderButtonClick(object sender, System.EventArgs e)
		{
			using (var fbd = new FolderBrowserDialog())
			{
				fbd.ShowNewFolderButton = false;
				if (DialogResult.OK == fbd.ShowDialog())
				{
					string folder = fbd.SelectedPath;
					if (!folder.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), StringComparison.CurrentCulture))
					{
						folder += System.IO.Path.DirectorySeparatorChar;
					}
					FolderPath.Text = folder;
				}
				TestDoItButton();
			}
		}
	} // end MultiHighLoadDlg
} // end xNormal
