using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace xNormal
{
    internal sealed class LegalDlg : Form
    {
        private RichTextBox TxtBox;
        private Button CloseButton;
        /// <summary>
        /// Not owned here; it is only read in FillText to reach the plug-in registry.
        /// </summary>
        private unsafe PluginManager* m_pm;
        private TableLayoutPanel tableLayoutPanel1;
        private Container components = null;

        public unsafe LegalDlg(PluginManager* pm)
        {
            InitializeComponent();
            m_pm = pm;
            Localization.Localize(this);
            // Must come after InitializeComponent, which creates TxtBox, and after m_pm is stored,
            // since the plug-in list is read through it.
            FillText();
        }

        /// <summary>The program's notice, then each plug-in's name, author and description.</summary>
        private unsafe void FillText()
        {
            System.Reflection.Assembly assembly = typeof(LegalDlg).Assembly;
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            // Both attributes must be present on the assembly, because each lookup result is cast
            // and dereferenced without a null check.
            text.AppendLine(((System.Reflection.AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(System.Reflection.AssemblyTitleAttribute))).Title + " " + assembly.GetName().Version);
            text.AppendLine(((System.Reflection.AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(System.Reflection.AssemblyCopyrightAttribute))).Copyright);
            text.AppendLine("The program is provided as is, without warranty of any kind.");
            text.AppendLine();
            text.AppendLine("Plug-ins:");
            // Writes one block per plug-in, each preceded by a blank line, in the order the
            // registry lists them. With no plug-ins the text ends at the "Plug-ins:" heading.
            foreach (xNormalC_SDK_106.Plugin plugin in Module1.GetManaged<PluginRegistry>(m_pm).Plugins)
            {
                text.AppendLine();
                text.AppendLine(plugin.Name);
                text.AppendLine("  Author: " + plugin.Author);
                text.AppendLine("  " + plugin.Description);
            }
            TxtBox.Text = text.ToString();
        }

        private void ReleaseComponents()
        {
            if (components != null)
            {
                ((IDisposable)components).Dispose();
                components = null;
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(xNormal.LegalDlg));
            TxtBox = new RichTextBox();
            CloseButton = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // TxtBox
            // 
            TxtBox.BackColor = Color.Lavender;
            TxtBox.Dock = DockStyle.Fill;
            TxtBox.Location = new Point(3, 3);
            TxtBox.Name = "TxtBox";
            TxtBox.Size = new Size(674, 510);
            TxtBox.TabIndex = 0;
            TxtBox.Text = "";
            // 
            // CloseButton
            // 
            CloseButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            CloseButton.Location = new Point(275, 519);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new Size(130, 34);
            CloseButton.TabIndex = 1;
            CloseButton.Text = "Close";
            CloseButton.UseVisualStyleBackColor = true;
            CloseButton.Click += CloseButton_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.Lavender;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(CloseButton, 0, 1);
            tableLayoutPanel1.Controls.Add(TxtBox, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.Size = new Size(680, 556);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // $this
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Lavender;
            ClientSize = new Size(680, 556);
            Controls.Add(tableLayoutPanel1);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "LegalDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Legal stuff";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes the base form dispose even if releasing the container
                // throws.
                try
                {
                    ReleaseComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
