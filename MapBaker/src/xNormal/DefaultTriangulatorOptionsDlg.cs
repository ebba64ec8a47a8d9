/*
 * A fixed-size options dialog with two checkboxes, both checked by default, that set how quads are
 * triangulated: shortest diagonal first, and whether the diagonal is inverted. Both checkboxes are
 * internal fields so their state can be read after the dialog closes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace xNormal
{
    internal sealed class DefaultTriangulatorOptionsDlg : Form
    {
        internal CheckBox InvertDiagonal;
        private IContainer components;
        private ToolTip toolTip1;
        internal CheckBox UseShortestDiagonal;
        
        public DefaultTriangulatorOptionsDlg()
        {
            // If InitializeComponent throws, the half-built form is disposed before the exception
            // propagates.
            var flag = false;
            try
            {
                InitializeComponent();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }
        
        private void DisposeComponents()
        {
            var components = this.components;
            if (components != null)
            {
                components.Dispose();
            }
        }
        
        private void InitializeComponent()
        {
            components = new Container();
            Size size;
            var resources = new ComponentResourceManager(typeof(DefaultTriangulatorOptionsDlg));
            InvertDiagonal = new CheckBox();
            toolTip1 = new ToolTip(components);
            UseShortestDiagonal = new CheckBox();
            SuspendLayout();
            InvertDiagonal.AutoSize = true;
            InvertDiagonal.Checked = true;
            InvertDiagonal.CheckState = CheckState.Checked;
            var point = new Point(27, 48);
            InvertDiagonal.Location = point;
            InvertDiagonal.Name = "InvertDiagonal";
            var size2 = new Size(96, 17);
            InvertDiagonal.Size = size2;
            InvertDiagonal.TabIndex = 0;
            InvertDiagonal.Text = "Invert diagonal";
            toolTip1.SetToolTip(InvertDiagonal,
                "Uncheck it to triangulate as 0,1,3-3,1,2 or check it in to triangulate as 1,2,0-0,2,3");
            InvertDiagonal.UseVisualStyleBackColor = true;
            UseShortestDiagonal.AutoSize = true;
            UseShortestDiagonal.Checked = true;
            UseShortestDiagonal.CheckState = CheckState.Checked;
            var point2 = new Point(27, 12);
            UseShortestDiagonal.Location = point2;
            UseShortestDiagonal.Name = "UseShortestDiagonal";
            var size3 = new Size(127, 17);
            UseShortestDiagonal.Size = size3;
            UseShortestDiagonal.TabIndex = 1;
            UseShortestDiagonal.Text = "Shortest diagonal first";
            toolTip1.SetToolTip(UseShortestDiagonal,
                "Check in to triangulate in a way that the triangle with the shortest diagonal will be used first");
            UseShortestDiagonal.UseVisualStyleBackColor = true;
            var sizeF = new SizeF(6f, 13f);
            AutoScaleDimensions = sizeF;
            AutoScaleMode = AutoScaleMode.Font;
            var lavender = Color.Lavender;
            BackColor = lavender;
            size = new Size(289, 77);
            ClientSize = size;
            
            Controls.Add(UseShortestDiagonal);
            
            Controls.Add(InvertDiagonal);
            
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "DefaultTriangulatorOptionsDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Options";
            ResumeLayout(false);
            PerformLayout();
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // An explicit dispose releases the owned tooltip container, and the finally still
            // disposes the base form if that throws.
            if (disposing)
            {
                try
                {
                    DisposeComponents();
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
    }
}
