using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;

namespace xNormal
{
unsafe	internal sealed partial class HMToOccDlg : Form
	{
		private PluginManager*					m_pPM;

		private xNormalC_SDK_106.fp*							m_pHeightmapsImg;
		private int							m_iHMLvl;
		private int							m_iOMLvl;
		private xNormalC_SDK_106.fp*							m_pOcclusionmapsImg;

		private Form1						m_pForm1;

		public HMToOccDlg(Form1 parent, PluginManager* pm)
		{
			InitializeComponent();
			m_pPM=pm;
			m_pForm1=parent;
			Localize();
			LoadOptions();
		}

		// ----------
		
		private void OnMinMaxValueClick(object sender,System.EventArgs e)
		{
			//- display color picker dialog
			Button bt=sender as Button;
			GrayscaleColorPickerDlg dlg=new GrayscaleColorPickerDlg(bt.BackColor);

			if(dlg.ShowDialog()==System.Windows.Forms.DialogResult.OK)
			{
				System.Drawing.Color col=dlg.ColorPanel.BackColor;

				bt.BackColor=col;
			}
		}

		// ----------
		
		private void OnOpenHMContextMenu(object sender,System.ComponentModel.CancelEventArgs e)
		{
			// Paste is enabled only while the clipboard holds an image, checked each time the menu
			// opens.
			HeightContextMenu_Paste.Enabled=Clipboard.ContainsImage();

			// A height map counts as loaded when the preview panel holds a child control; Copy
			// reads that control as a PictureBox.
			bool bHaveHM = HeightPreview.Controls.Count > 0;

			HeightContextMenu_Copy.Enabled=	bHaveHM;			
		}

		// ----------
		
		private void OnClickShowRGBAlpha(object sender,EventArgs e)
		{
			// RGB and alpha buttons act as a pair, so one is always checked and the other cleared
			// before the preview is redrawn at the current level.
			if(sender==HMShowRGB)
			{
				HMShowRGB.Checked=true;
				HMShowAlpha.Checked=false;
				SetHeightmapInPictureBox(m_iHMLvl);
				return;
			}
			else if(sender==HMShowAlpha)
			{
				HMShowAlpha.Checked=true;
				HMShowRGB.Checked=false;
				SetHeightmapInPictureBox(m_iHMLvl);
				return;
			}
			else if(sender==OMShowRGB)
			{
				OMShowRGB.Checked=true;
				OMShowAlpha.Checked=false;
				SetOcclusionmapInPictureBox(m_iOMLvl);
				return;
			}
			else if(sender==OMShowAlpha)
			{
				OMShowAlpha.Checked=true;
				OMShowRGB.Checked=false;
				SetOcclusionmapInPictureBox(m_iOMLvl);
			}
		}

		// ----------

		private void HeightContextMenu_Copy_Click(object sender,EventArgs e)
		{
			PictureBox pic=HeightPreview.Controls[0] as PictureBox;

			//- set data object
			DataObject dobj = new DataObject();
			// Auto-convert is on so other formats can be produced from the bitmap, and the copy
			// option keeps it on the clipboard after the dialog closes.
			dobj.SetData(DataFormats.Bitmap,true,pic.Image);

			//- set clipboard
			Clipboard.SetDataObject(dobj,true);
		}

		// ----------

		private void OcclusionContextMenu_Copy_Click(object sender,EventArgs e)
		{
			Debug.Assert(OcclusionPreview.Controls.Count > 0);
			PictureBox pic= OcclusionPreview.Controls[0] as PictureBox;
			Debug.Assert(pic != null);
			Debug.Assert(pic.Image != null);

			//- set data object
			DataObject dobj = new DataObject();
			dobj.SetData(DataFormats.Bitmap,true,pic.Image);

			//- set clipboard
			Clipboard.SetDataObject(dobj,true);
		}

		// ----------
		private void SetDefaults()
		{
			int iDefaultRadius=8;

			HeightSource.SelectedIndex=0;
			NormalizeSource.Checked=false;
			Radius.Value=iDefaultRadius;
			Biased.Checked=false;
			// The default minimum grey is 50,50,50, not black, though the designer starts that
			// button black.
			MinValue.BackColor=System.Drawing.Color.FromArgb(50,50,50);
			MaxValue.BackColor=System.Drawing.Color.White;
			Method.SelectedIndex = 0;
		}

		// ----------

		private void OnFormClosing(object sender,FormClosingEventArgs e)
		{
			SaveOptions();
		}

		// ----------
		private void OnHeightDragEnter(object sender,DragEventArgs e)
		{
			// Only file drops are accepted; any other drag shows no drop effect.
			e.Effect=DragDropEffects.None;

			if(true==e.Data.GetDataPresent(DataFormats.FileDrop,false))
			{
				e.Effect=DragDropEffects.All;
			}
		}

		// ----------

		[HandleProcessCorruptedStateExceptions]
		override unsafe protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Components are disposed first and the native height and occlusion maps after;
				// the finally makes sure base disposal still runs if either release throws.
				try
				{
					var components = this.components;
					if (components != null)
					{
						components.Dispose();
					}

					ReleaseHeightmaps();
					ReleaseOcclusionmaps();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// On the finalizer path only the base class is disposed, so the native maps are
				// freed only through an explicit Dispose.
				base.Dispose(false);
			}
		}

		private void Localize()
		{
			Localization.Localize(this);
		}

		private void LoadOptions()
		{
			// filled by: Tool: height map to occlusion map (HMToOccDlg)
		}

		private void SaveOptions()
		{
			// filled by: Tool: height map to occlusion map (HMToOccDlg)
		}

		private void ReleaseHeightmaps()
		{
			// filled by: Tool: height map to occlusion map (HMToOccDlg)
		}

		private void ReleaseOcclusionmaps()
		{
			// filled by: Tool: height map to occlusion map (HMToOccDlg)
		}

		private void SetHeightmapInPictureBox(int level)
		{
			// filled by: Tool: height map to occlusion map (HMToOccDlg)
		}

		private void SetOcclusionmapInPictureBox(int level)
		{
			// filled by: Tool: height map to occlusion map (HMToOccDlg)
		}

		private void HeightContextMenu_Load_Click(object sender,EventArgs e)
		{
			// filled by: Tool: height map to occlusion map (HMToOccDlg)
		}

		private void HeightContextMenu_Paste_Click(object sender,EventArgs e)
		{
			// filled by: Tool: height map to occlusion map (HMToOccDlg)
		}

		private void OnHeightDragDrop(object sender,DragEventArgs e)
		{
			// filled by: Tool: height map to occlusion map (HMToOccDlg)
		}

		private void OcclusionContextMenu_Generate_Click(object sender,EventArgs e)
		{
			// filled by: Tool: height map to occlusion map (HMToOccDlg)
		}

		private void OcclusionContextMenu_Save_Click(object sender,EventArgs e)
		{
			// filled by: Tool: height map to occlusion map (HMToOccDlg)
		}
	}
}
