/*
 * Loads a height map by browsing, pasting or drag-and-drop, turns it into an occlusion map using
 * the settings in the lower panels, and lets the user view, copy and save either image. Both
 * images are native ImageLevels pointers that ImageSlots replaces, shows and releases, and Dispose
 * frees them. Settings are restored from OptionsStore when the dialog is built, read from the
 * controls at Generate time, and written back when the form closes. Generate becomes enabled only
 * after a height map has been set, and Save and Copy only after an occlusion map exists.
 */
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
		/// <summary>
		/// Passed to ImageSlots for browsing, dropping and saving; this class never releases it.
		/// </summary>
		private PluginManager*					m_pPM;

		private xNormalC_SDK_106.ImageLevels*							m_pHeightmapsImg;
		/// <summary>
		/// Level passed to the preview each time the height or occlusion image is redrawn.
		/// </summary>
		private int							m_iHMLvl;
		private int							m_iOMLvl;
		private xNormalC_SDK_106.ImageLevels*							m_pOcclusionmapsImg;

		private Form1						m_pForm1;

		public HMToOccDlg(Form1 parent, PluginManager* pm)
		{
			// InitializeComponent must run before Localize and LoadOptions, since both work on the
			// controls.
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
			// The picker opens on the button's current grey; cancelling leaves the colour
			// unchanged.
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
			// Copy is enabled only when the preview holds a child control, which the Copy handler
			// reads as a PictureBox.
			HeightContextMenu_Paste.Enabled=Clipboard.ContainsImage();

			bool bHaveHM = HeightPreview.Controls.Count > 0;

			HeightContextMenu_Copy.Enabled=	bHaveHM;			
		}

		// ----------
		
		private void OnClickShowRGBAlpha(object sender,EventArgs e)
		{
			// Each RGB/alpha pair behaves like radio buttons: the clicked one is checked, the
			// other is unchecked, and that preview is redrawn at its stored level.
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
			// With autoConvert true, readers can also ask for other image formats; passing true to
			// SetDataObject keeps the data after the application exits.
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
			// The minimum defaults to a dark grey (50), not the designer's black.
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
			e.Effect=DragDropEffects.None;

			// Only file drops are accepted; any other data shows the no-drop cursor.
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
				// The finally block makes sure base.Dispose runs even if releasing a native image
				// throws. On the finalizer path, the images are not freed here.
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
				base.Dispose(false);
			}
		}

		private void Localize()
		{
			Localization.Localize(this);
		}

		// Options: the controls by name under "HMToOccDlg.", the two grey buttons as their grey level.
		private void LoadOptions()
		{
			// Defaults run first, so any key missing from the store keeps its default value.
			SetDefaults();
			// The invariant culture makes stored values, such as Radius, read back the same under
			// any locale.
			OptionsStore.LoadControls("HMToOccDlg.",System.Globalization.CultureInfo.InvariantCulture,HeightSource,NormalizeSource,Biased,Radius,Method);
			foreach(Button bt in new Button[] { MinValue,MaxValue })
			{
				string v=OptionsStore.Get("HMToOccDlg."+bt.Name);
				if(v!=null)
				{
					// The stored grey level becomes an equal RGB grey, so "50" gives (50,50,50); a
					// malformed or out-of-range entry throws.
					bt.BackColor=Color.FromArgb(int.Parse(v),int.Parse(v),int.Parse(v));
				}
			}
		}

		private void SaveOptions()
		{
			OptionsStore.SaveControls("HMToOccDlg.",System.Globalization.CultureInfo.InvariantCulture,HeightSource,NormalizeSource,Biased,Radius,Method);
			// Only the red channel is stored, and LoadOptions rebuilds it as a grey.
			OptionsStore.Set("HMToOccDlg.MinValue",MinValue.BackColor.R.ToString());
			OptionsStore.Set("HMToOccDlg.MaxValue",MaxValue.BackColor.R.ToString());
		}

		private void ReleaseHeightmaps()
		{
			ImageSlots.Release(ref m_pHeightmapsImg);
		}

		private void ReleaseOcclusionmaps()
		{
			ImageSlots.Release(ref m_pOcclusionmapsImg);
		}

		private void SetHeightmapInPictureBox(int level)
		{
			ImageSlots.Show(m_pHeightmapsImg,level,HeightPreview,HMShowRGB,HMShowAlpha,HMSizeLabel);
		}

		private void SetOcclusionmapInPictureBox(int level)
		{
			ImageSlots.Show(m_pOcclusionmapsImg,level,OcclusionPreview,OMShowRGB,OMShowAlpha,OMSizeLabel);
		}

		// A new height map (null: cancelled or failed, the old one stays) is shown and can be converted.
		private void SetHeightmap(xNormalC_SDK_106.ImageLevels* img)
		{
			// When Replace returns false, the previous map and its preview stay as they were.
			if(ImageSlots.Replace(ref m_pHeightmapsImg,img))
			{
				SetHeightmapInPictureBox(m_iHMLvl);
				OcclusionContextMenu_Generate.Enabled=true;
			}
		}

		private void HeightContextMenu_Load_Click(object sender,EventArgs e)
		{
			SetHeightmap(ImageSlots.Browse(m_pPM,this));
		}

		private void HeightContextMenu_Paste_Click(object sender,EventArgs e)
		{
			SetHeightmap(ImageSlots.Paste());
		}

		private void OnHeightDragDrop(object sender,DragEventArgs e)
		{
			SetHeightmap(ImageSlots.Drop(m_pPM,e,this));
		}

		// Bias reads the heights as signed around mid grey (2h-1), which doubles the relief.
		private void OcclusionContextMenu_Generate_Click(object sender,EventArgs e)
		{
			xNormalC_SDK_106.ImageLevels* hm=m_pHeightmapsImg;
			// Control values are copied into locals, so the work lambda uses fixed values. For
			// example, a min of 50 gives 50/255 ≈ 0.196 and white gives 1.0.
			int source=HeightSource.SelectedIndex,method=Method.SelectedIndex;
			bool normalize=NormalizeSource.Checked,biased=Biased.Checked;
			uint radius=(uint)Radius.Value;
			float min=MinValue.BackColor.R/255f,max=MaxValue.BackColor.R/255f;
			xNormalC_SDK_106.ImageLevels* om=ImageSlots.Run(this,Text,progress=>
			{
				// With bias, a height of 0.25 becomes -0.5, and 0.5 becomes 0.
				Heightmap* h=Heightmap.FromSlot(hm,source,normalize,v => biased ? 2f*v-1f : v);
				try
				{
					// Index 0, the first Method entry, uses CreateOcclusionmap; any other index
					// uses CreateOcclusionmapLoneO.
					return method==0 ? Module1.CreateOcclusionmap(h,radius,min,max,progress) : Module1.CreateOcclusionmapLoneO(h,radius,min,max,progress);
				}
				finally
				{
					// The temporary height field is released whether creation returns or throws.
					Heightmap.Release(h);
				}
			});
			// If Run yields no image, the old occlusion map and the menu states stay.
			if(ImageSlots.Replace(ref m_pOcclusionmapsImg,om))
			{
				SetOcclusionmapInPictureBox(m_iOMLvl);
				OcclusionContextMenu_Save.Enabled=true;
				OcclusionContextMenu_Copy.Enabled=true;
			}
		}

		private void OcclusionContextMenu_Save_Click(object sender,EventArgs e)
		{
			ImageSlots.Save(m_pPM,m_pOcclusionmapsImg,this);
		}
	}
}
