/*
 * Partial code for the main form that drives the custom title bar and the window buttons, switches
 * between the side panels, and runs the context menus of the high-poly and low-poly mesh grids.
 * The Viewer3D handlers copy control values into the cells of the low-poly grid row that the
 * Viewer3DSelectedMesh combo points at. The grid rows are therefore the shared state, and
 * FillViewer3DPanel must run before those handlers so that the combo holds rows. A worker thread
 * in m_thread, read under mySync in one place, decides whether Generate and Viewer3DGo show their
 * busy image or stay disabled.
 */
namespace xNormal
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;

	internal sealed partial class Form1: Form
	{
		/// <summary>
		/// Caches the last index in m_iGenerateButtonImg so repeated hover events do not set the
		/// same image again. The hover handlers read the cached value, not the button, to decide
		/// which image comes next.
		/// </summary>
		private void ChangeGenerateButtonImage(int idx)
		{
			if(this.m_iGenerateButtonImg != idx)
			{
				GenerateButton.ImageIndex = idx;
				this.m_iGenerateButtonImg = idx;
			}
		}
		#region Custom window titlebar
		/// <summary>
		/// Moves the window by the distance the cursor has moved since the press. New X =
		/// Location.X + (e.X - m_iLastMouseX). For example, a window at X=100 pressed at client
		/// X=10 and moved to client X=15 goes to 105.
		/// </summary>
		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			if(this.m_bDragWindow)
			{
				// The last mouse position is not updated during the drag. The cursor keeps the
				// same client offset that was recorded on press, so comparing against that press
				// point still gives the right motion after the window has moved.
				int dx, dy;
				Point pos = this.Location;
				
				dx = pos.X - this.m_iLastMouseX;
				pos.X = e.X + dx;
				
				dy = pos.Y - this.m_iLastMouseY;
				pos.Y = e.Y + dy;

				this.Location = pos;
			}
		}
		/// <summary>
		/// Starts a drag. It records the press point in client coordinates that OnMouseMove
		/// measures against and switches to the move cursor.
		/// </summary>
		private void OnMouseDown(object sender, MouseEventArgs e)
		{
			this.m_bDragWindow = true;
			this.m_iLastMouseX = e.X;
			this.m_iLastMouseY = e.Y;

			Cursor = Cursors.NoMove2D;
		}
		/// <summary>
		/// Ends the drag; later OnMouseMove calls do nothing until the next press.
		/// </summary>
		private void OnMouseUp(object sender, MouseEventArgs e)
		{
			this.m_bDragWindow = false;
			Cursor = Cursors.Default;
		}

		private void OnCloseOn_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Image 1 is the hover image of the close button and 0 is its idle image;
		/// OnMouseLeave_CloseButton restores 0.
		/// </summary>
		private void OnMouseEnter_CloseButton(object sender, MouseEventArgs e)
		{
			if(CloseButton.ImageIndex != 1)
				CloseButton.ImageIndex = 1;
		}
		private void OnMouseLeave_CloseButton(object sender, EventArgs e)
		{
			CloseButton.ImageIndex = 0;
		}
		private void OnCloseButtonClick(object sender, EventArgs e)
		{
			this.Close();
		}
		private void OnAliveButtonsSwap(object sender, EventArgs e)
		{
			// 1 - index flips the image between 0 and 1, as long as it starts at one of those two.
			// Each swap also refreshes the free RAM display.
			AliveButton.ImageIndex = 1-AliveButton.ImageIndex;
			UpdateFreeRAMIndicator();
		}
		#endregion
		#region Side Buttons
		/// <summary>
		/// Shows exactly one panel for the clicked side button. It first hides all eight panels and
		/// resets all eight buttons to image 0.
		/// </summary>
		private void OnSideButton_Click(object sender, EventArgs e)
		{
			Button source = (Button)sender;

			HighpolyModelPanel.Visible = false;
			LowpolyModelPanel.Visible = false;
			NormalmapPanel.Visible = false;
			FineDetailPanel.Visible = false;
			ToolsPanel.Visible = false;
			Viewer3DPanel.Visible = false;
			SettingsPanel.Visible = false;
			SupportAndAboutPanel.Visible = false;
	
			HighpolyModelButton.ImageIndex = 0;
			LowpolyModelButton.ImageIndex = 0;
			NormalmapButton.ImageIndex = 0;
			FineDetailButton.ImageIndex = 0;
			ToolsButton.ImageIndex = 0;
			Viewer3DButton.ImageIndex = 0;
			SettingsButton.ImageIndex = 0;
			SupportAndAboutButton.ImageIndex = 0;
			// Every button has just been reset to 0, so 1 - 0 marks the clicked button with image
			// 1, if it is one of the eight.
			source.ImageIndex = 1 - source.ImageIndex;

			if(sender == HighpolyModelButton)
				HighpolyModelPanel.Visible = true;
			else if(sender == LowpolyModelButton)
				LowpolyModelPanel.Visible = true;
			else if(sender == NormalmapButton)
				NormalmapPanel.Visible = true;
			else if(sender == FineDetailButton)
				FineDetailPanel.Visible = true;
			else if(sender == ToolsButton)
				ToolsPanel.Visible = true;
			else if(sender == Viewer3DButton)
			{
				// The viewer list is rebuilt from the grids before the panel shows, so it reflects
				// the current rows and visibility flags.
				FillViewer3DPanel();
				Viewer3DPanel.Visible = true;
			}
			else if(sender == SettingsButton)
				SettingsPanel.Visible = true;
			else if(sender == SupportAndAboutButton)
				SupportAndAboutPanel.Visible = true;
		}
		#endregion
		#region Side Buttons Panels
		#region GeneratePanel
		/// <summary>
		/// Odd image indexes are hover images. Leaving drops back to the even one: 1 goes to 0 when
		/// no worker thread exists, and 3 goes to 2 when one does.
		/// </summary>
		private void OnMouseLeave_GenButton(object sender, EventArgs e)
		{
			if((m_iGenerateButtonImg&1) != 0)
			{
				if(null == m_thread)
					ChangeGenerateButtonImage(0);
				else
					ChangeGenerateButtonImage(2);
			}
		}
		/// <summary>
		/// Entering moves to the odd hover image: 0 goes to 1 when idle, and 2 goes to 3 while
		/// m_thread is set. The parity check skips this when a hover image is already shown.
		/// </summary>
		private void OnMouseEnter_GenButton(object sender, MouseEventArgs e)
		{
			if((m_iGenerateButtonImg&1) == 0)
			{
				if(null == m_thread)
					ChangeGenerateButtonImage(1);
				else
					ChangeGenerateButtonImage(3);
			}
		}
		#endregion
		#region DetailPanel
		private void OnDetailFileReset_Click(object sender, EventArgs e)
		{
			FineDetailFile.Text = "";
		}
		#endregion
		#region Viewer3DPanel
		/// <summary>
		/// Finds the text box that belongs to the clicked reset button and clears it. A sender that
		/// matches none of the ten buttons leaves target null, and nothing happens.
		/// </summary>
		private void OnViewer3DTextureReset_ButtonClick(object sender, EventArgs e)
		{
			TextBox target = null;

			if(Viewer3DBaseTexReset == sender)
				target = Viewer3DBaseTex;
			else if(Viewer3DEmissiveTexReset == sender)
				target = Viewer3DEmissiveTex;
			else if(Viewer3DNormalTexReset == sender)
				target = Viewer3DNormalTex;
			else if(Viewer3DHeightTexReset == sender)
				target = Viewer3DHeightTex;
			else if(Viewer3DSpecTexReset == sender)
				target = Viewer3DSpecTex;
			else if(Viewer3DReflectTexReset == sender)
				target = Viewer3DReflectionTex;
			else if(Viewer3DGlossTexReset == sender)
				target = Viewer3DGlossTex;
			else if(Viewer3DLMAOTexReset == sender)
				target = Viewer3DOccLMTex;
			else if(Viewer3DDiffuseGITexReset == sender)
				target = Viewer3DDiffuseGITex;
			else if(Viewer3DVectorDisplacementTexReset == sender)
				target = Viewer3DVectorDisplacementTex;

			if(null != target)
			{
				target.Clear();
			}
		}
		#endregion
		#endregion
		#region Lowpoly Context Menu
		/// <summary>
		/// Runs before the low-poly menu opens and turns its items on or off. A grid with one row
		/// or fewer counts as having no data, even when something is selected.
		/// </summary>
		private void OnLowpolyFilesContextMenu_Open(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool bHasData;
			if(LowpolyFiles.SelectedRows.Count > 0 && LowpolyFiles.Rows.Count > 1)
				bHasData = true;
			else
				bHasData = false;

			LowpolyContextMenu_BrowseCage.Enabled = bHasData;
			LowpolyContextMenu_ResetCage.Enabled = bHasData;
			LowpolyContextMenu_ResetBlockersFile.Enabled = bHasData;
			LowpolyContextMenu_BrowseHighpolyNormalsOverride.Enabled = bHasData;
			LowpolyContextMenu_ResetHighpolyNormalsOverride.Enabled = bHasData;
			LowpolyContextMenu_DeleteMeshes.Enabled = bHasData;
			LowpolyContextMenu_ToggleVisibility.Enabled = bHasData;

			// Moving is only offered for a single selected row. Up needs index > 0. Down needs
			// index < Rows.Count - 2, so the final grid row is never swapped: with 4 rows, index 2
			// cannot move down.
			if(LowpolyFiles.SelectedRows.Count == 1 && LowpolyFiles.Rows.Count > 1)
			{
				if(LowpolyFiles.SelectedRows[0].Index > 0)
					LowpolyContextMenu_MoveUp.Enabled = true;
				else
					LowpolyContextMenu_MoveUp.Enabled = false;

				if(LowpolyFiles.SelectedRows[0].Index < (LowpolyFiles.Rows.Count - 2))
					LowpolyContextMenu_MoveDown.Enabled = true;
				else
					LowpolyContextMenu_MoveDown.Enabled = false;
			}
			else
			{
				LowpolyContextMenu_MoveUp.Enabled = false;
				LowpolyContextMenu_MoveDown.Enabled = false;
			}
		}

		/// <summary>
		/// Flips the Visible check of each selected row. Cells whose value is null are skipped, so
		/// the bool cast only sees set values.
		/// </summary>
		private void LowpolyContextMenu_ToggleVisibility_Click(object sender, EventArgs e)
		{
			foreach(DataGridViewRow row in LowpolyFiles.SelectedRows)
			{
				DataGridViewCell cell = row.Cells[LowPoly_Visible.Name];

				if(null != cell && cell.Value != null)
				{
					cell.Value = !(bool)cell.Value;
				}
			}
		}
		#endregion
		#region Highpoly Context Menu
		/// <summary>
		/// Same rule as the low-poly opener: at least one selected row and more than one row in the
		/// grid.
		/// </summary>
		private void OnHighpolyFilesContextMenu_Open(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool bHasData;
			if(HighpolyFiles.SelectedRows.Count > 0 && HighpolyFiles.Rows.Count > 1)
				bHasData = true;
			else
				bHasData = false;

			HighpolyContextMenu_DeleteMesh.Enabled = bHasData;
			HighpolyContextMenu_BrowseBaseTexture.Enabled = bHasData;
			HighpolyContextMenu_ResetBaseTexture.Enabled = bHasData;
			HighpolyContextMenu_ToggleVisibility.Enabled = bHasData;
		}
		
		private void HighpolyContextMenu_ToggleVisibility_Click(object sender, EventArgs e)
		{
			foreach(DataGridViewRow row in HighpolyFiles.SelectedRows)
			{
				DataGridViewCell cell = row.Cells[HighPoly_Visible.Name];

				if(null != cell && cell.Value != null)
				{
					cell.Value = !(bool)cell.Value;
				}
			}
		}
		/// <summary>
		/// Clears the base texture path of each selected high-poly row by setting it to an empty
		/// string.
		/// </summary>
		private void HighpolyContextMenu_ResetBaseTexture_Click(object sender, EventArgs e)
		{
			foreach(DataGridViewRow row in HighpolyFiles.SelectedRows)
			{
				DataGridViewCell cell = row.Cells[HighPoly_BaseTexture.Name];
				if(null != cell)
					cell.Value = "";
			}
		}
		#endregion
		#region Viewer3DPanel
		/// <summary>
		/// Maps 0..5 to X+, X-, Y+, Y-, Z+, Z- in that order. The range is checked only by a debug
		/// assert; in a release build any other value falls through to "Z-".
		/// </summary>
		private static string SwizzleToString(int sw)
		{
			System.Diagnostics.Debug.Assert(sw>=0 && sw<=5, "The 'sw' param must be in range [0,5]");
			if(0 == sw)
				return "X+";
			else if(1 == sw)
				return "X-";
			else if(2 == sw)
				return "Y+";
			else if(3 == sw)
				return "Y-";
			else if(4 == sw)
				return "Z+";
			else
				return "Z-";
		}

		/// <summary>
		/// Inverse of SwizzleToString, so "Y-" gives 3 and 3 gives back "Y-". Any unrecognised text
		/// returns 5, the same as "Z-".
		/// </summary>
		private static int StringToSwizzle(String s)
		{
			System.Diagnostics.Debug.Assert(!String.IsNullOrEmpty(s), "The param 's' cannot be null or empty!");
			if("X+" == s)
				return 0;
			else if("X-" == s)
				return 1;
			else if("Y+" == s)
				return 2;
			else if("Y-" == s)
				return 3;
			else if("Z+" == s)
				return 4;
			else
				return 5;
		}
		#endregion
		#region LowpolyModelPanel
		/// <summary>
		/// Removes the selected low-poly rows. The selection is copied into a list first, because
		/// removing rows changes SelectedRows, and removing while looping over it directly would
		/// break the loop.
		/// </summary>
		private void LowpolyContextMenu_DeleteMeshes_Click(object sender, EventArgs e)
		{
			List<DataGridViewRow> doomedRows = new List<DataGridViewRow>();

			// Store the selected rows
			foreach(DataGridViewRow row in LowpolyFiles.SelectedRows)
				doomedRows.Add(row);

			LowpolyFiles.BeginEdit(false);

			// Remove all selected rows
			foreach(DataGridViewRow row in doomedRows)
			{
				// The last index is recomputed on every pass because each removal shrinks the
				// grid. Whichever row is currently last is never removed.
				int lastRow = LowpolyFiles.Rows.Count - 1;

				if(row.Index != lastRow)
					LowpolyFiles.Rows.Remove(row);
			}

			LowpolyFiles.EndEdit();
		}

		/// <summary>
		/// Same two-step removal as the low-poly grid: snapshot the selection, then remove every
		/// row except the current last one.
		/// </summary>
		private void HighpolyContextMenu_DeleteMesh_Click(object sender, EventArgs e)
		{
			List<DataGridViewRow> doomedRows = new List<DataGridViewRow>();

			// Store the selected rows
			foreach(DataGridViewRow row in HighpolyFiles.SelectedRows)
				doomedRows.Add(row);

			HighpolyFiles.BeginEdit(false);

			// Remove all selected rows
			foreach(DataGridViewRow row in doomedRows)
			{
				int lastRow = HighpolyFiles.Rows.Count - 1;

				if(row.Index != lastRow)
					HighpolyFiles.Rows.Remove(row);
			}

			HighpolyFiles.EndEdit();
		}
		#endregion
        /// <summary>
        /// Moves the single selected low-poly row up one place by taking it out and putting it back
        /// at index - 1, then selects it again. It relies on the context-menu opener having enabled
        /// this item only for one selected row with index &gt; 0.
        /// </summary>
        private void ContextMenu_MoveUp_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = LowpolyFiles.SelectedRows[0];
            int currentPosition = row.Index;
            LowpolyFiles.Rows.Remove(row);
            LowpolyFiles.Rows.Insert(currentPosition-1, row);
            LowpolyFiles.ClearSelection();
            row.Selected = true;
        }

        /// <summary>
        /// Moves the selected row down one place by reinserting it at index + 1. The opener's
        /// Rows.Count - 2 bound keeps it from moving past the final row.
        /// </summary>
        private void ContextMenu_MoveDown_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = LowpolyFiles.SelectedRows[0];
            int currentPosition = row.Index;
            LowpolyFiles.Rows.Remove(row);
            LowpolyFiles.Rows.Insert(currentPosition+1, row);
            LowpolyFiles.ClearSelection();
            row.Selected = true;
        }
		#region Viewer3DPanel
		/// <summary>
		/// Rebuilds the Viewer3D panel state from the grids. It lists the low-poly meshes that are
		/// visible and have a file path, then enables Go only if some visible mesh exists and no
		/// worker thread is running.
		/// </summary>
		private void FillViewer3DPanel()
		{
			bool checkedValue = true;
			DataGridViewCell cell;
			bool bWeMustHaveAtLeastOneMeshVisibleToPreview = false;
			bool bIsButtonEnabled;

			// First, check if we need to enable 'Go' button 
			// (don't enable if already processing something)
			foreach(DataGridViewRow row in HighpolyFiles.Rows)
			{
				cell = row.Cells[HighPoly_Visible.Name];
				System.Diagnostics.Debug.Assert(null != cell, "That cell does not exist and should");

				if(null != cell.Value && checkedValue == (bool)cell.Value)
					bWeMustHaveAtLeastOneMeshVisibleToPreview = true;
			}
			Viewer3DSelectedMesh.Items.Clear();

			// Only low-poly rows with a non-empty file path and Visible set to true become combo
			// items. Each item keeps its grid row so that later handlers can write into it.
			foreach(DataGridViewRow row in LowpolyFiles.Rows)
			{
				cell = row.Cells[LowPoly_File.Name];
				String sLowpolyFullPath = (string)cell.Value;

				if(!String.IsNullOrEmpty(sLowpolyFullPath))
				{
					cell = row.Cells[LowPoly_Visible.Name];
					System.Diagnostics.Debug.Assert(null != cell);

					if(null != cell.Value && checkedValue == (bool)cell.Value)
					{
						Viewer3DSelectedMesh.Items.Add(new MyViewer3DTextureComboItem(row,sLowpolyFullPath));
						bWeMustHaveAtLeastOneMeshVisibleToPreview = true;
					}
				}
			}

			// Despite its name, this flag ends up true when a worker thread exists. Go is disabled
			// in that case.
			bIsButtonEnabled = false;

			lock(this.mySync)
			{
				if(null == this.m_thread)
					bIsButtonEnabled = false;
				else
					bIsButtonEnabled = true;
			}

			if(bWeMustHaveAtLeastOneMeshVisibleToPreview && !bIsButtonEnabled)
                Viewer3DGo.Enabled = true;
			else
                Viewer3DGo.Enabled = false;

            FillViewer3DVideoModes();

            // These per-mesh controls are hidden here, before the combo selection is set below.
            Viewer3d_TexturesPanel.Visible = false;
            Viewer3DCastShadows.Visible = false;
            Viewer3DReceiveShadows.Visible = false;
			Viewer3DBackfaceCull.Visible = false;
			Viewer3DMatte.Visible = false;
		
			// With no items the combo stays at -1, and the handlers that test for -1 then write
			// nothing.
			Viewer3DSelectedMesh.SelectedIndex = -1;
			if(Viewer3DSelectedMesh.Items.Count > 0)
				Viewer3DSelectedMesh.SelectedIndex = 0;
		}

		/// <summary>
		/// While m_bDisableChangingViewer3DTextures is set, or no mesh is selected, changes to
		/// these controls are not written back into the row.
		/// </summary>
		private void OnViewer3DVSMTSCheckedChanged(object sender, EventArgs e)
		{
			if(!this.m_bDisableChangingViewer3DTextures && -1 != Viewer3DSelectedMesh.SelectedIndex)
			{
				MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.Items[Viewer3DSelectedMesh.SelectedIndex];
				current.Row.Cells[LowPoly_VectorDisplacementTS.Name].Value = Viewer3DVectorDisplacementTS.Checked;
			}
		}
		
		/// <summary>
		/// Stores the Fresnel check in the selected row and shows the refractive index controls
		/// only while it is checked. It indexes the combo directly, without the -1 guard used
		/// elsewhere.
		/// </summary>
		private void OnEnableFresnelChkChanged(object sender, System.EventArgs e)
		{
			MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.Items[Viewer3DSelectedMesh.SelectedIndex];
			current.Row.Cells[LowPoly_Enable_Fresnel.Name].Value = Viewer3DEnableFresnel.Checked;

			FresnelIndexLabel.Visible = Viewer3DEnableFresnel.Checked;
			this.Viewer3DFresnelRefractiveIndex.Visible = Viewer3DEnableFresnel.Checked;
		}

        private void OnEnablePVAOChkChanged(object sender, System.EventArgs e)
        {
            MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.Items[Viewer3DSelectedMesh.SelectedIndex];
            current.Row.Cells[LowPoly_UsePerVertexColors.Name].Value = Viewer3DUsePerVertexColors.Checked;
        }

		/// <summary>
		/// The refractive index is converted to float and stored as text formatted with m_nfi, not
		/// with the current culture.
		/// </summary>
		private void OnFresnelRefractiveIndexValueChanged(object sender, EventArgs e)
		{
			MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.Items[Viewer3DSelectedMesh.SelectedIndex];

			float value = (float)this.Viewer3DFresnelRefractiveIndex.Value;
			current.Row.Cells[LowPoly_Fresnel_Refractive_Index.Name].Value = value.ToString(m_nfi);
		}

		/// <summary>
		/// A video mode only applies in fullscreen, so its controls are hidden while windowed mode
		/// is checked.
		/// </summary>
		private void OnViewer3DWindowedModeCheckedChanged(object sender, EventArgs e)
		{
			this.Viewer3DVideoMode.Visible = !this.Viewer3DRunWindowed.Checked;
			this.VideoModeLabel.Visible = !this.Viewer3DRunWindowed.Checked;
		}

		private void DetailResetButton_Click(object sender, System.EventArgs e)
		{
			FineDetailFile.Text = "";
		}

		/// <summary>
		/// One handler serves both shadow boxes. A sender other than the cast box is treated as the
		/// receive box.
		/// </summary>
		private void OnLowpolyShadowsChanged(object sender, System.EventArgs e)
		{
			MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.Items[Viewer3DSelectedMesh.SelectedIndex];

			if(this.Viewer3DCastShadows == sender)
				current.Row.Cells[LowPoly_CastShadows.Name].Value = this.Viewer3DCastShadows.Checked;
			else
				current.Row.Cells[LowPoly_ReceiveShadows.Name].Value = this.Viewer3DReceiveShadows.Checked;
		}
		
		private void OnLowpolyBackfaceCullChanged(object sender, System.EventArgs e)
		{
			MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.Items[Viewer3DSelectedMesh.SelectedIndex];
			current.Row.Cells[LowPoly_BackFaceCull.Name].Value = Viewer3DBackfaceCull.Checked;
		}

		private void OnViewer3DMatteCheckedChanged(object sender, System.EventArgs e)
		{
			MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.Items[Viewer3DSelectedMesh.SelectedIndex];
			current.Row.Cells[LowPoly_Matte.Name].Value = Viewer3DMatte.Checked;
		}
		#endregion
		private void OnMinimizeButtonMouseEnter(object sender, System.EventArgs e)
		{
			MinimizeButton.ImageIndex = 1;
		}

		private void OnMinimizeButtonMouseLeave(object sender, System.EventArgs e)
		{
			MinimizeButton.ImageIndex = 0;
		}

		private void OnMinimizeButtonClick(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}
		/// <summary>
		/// Opens the heightmap-to-normal-map dialog modally, passing this form and m_pPM. It
		/// returns only after the dialog closes.
		/// </summary>
		private unsafe void HeightToNMButton_Click(object sender, System.EventArgs e)
		{
			HeightmapToNM dlg = new HeightmapToNM(this, m_pPM);
			dlg.ShowDialog();
		}
		/// <summary>
		/// Generate stays enabled as long as at least one of the seventeen map checkboxes is
		/// checked, and is disabled when all are clear.
		/// </summary>
		private void OnGenMapCheckedChanged(object sender, System.EventArgs e)
		{
			if(	!GenerateNormalMapChk.Checked &&
				!GenerateHeightMapChk.Checked &&
				!GenerateBaseTexChk.Checked &&
				!GenerateOcclusionChk.Checked &&
				!GenerateBentChk.Checked &&
				!GeneratePRTpnChk.Checked &&
				!GenerateConvexityChk.Checked &&
				!GenerateThicknessChk.Checked &&
				!GenerateProximityChk.Checked &&
				!GenerateCavityChk.Checked &&
				!GenerateWireframeAndRaysChk.Checked &&
				!GenerateDirectionChk.Checked &&
				!GenerateRadiosityNMChk.Checked &&
				!BakeHighpolyVertexColorsChk.Checked &&
                !GenerateCurvatureMapChk.Checked &&
                !GenerateTransluMapChk.Checked &&
                !GenerateDerivativeNormalMapChk.Checked)
			{
				GenerateButton.Enabled = false;
			}
			else
			{
				GenerateButton.Enabled = true;
			}
		}

		/// <summary>
		/// The normal map type and the three swizzle selectors only show while a normal map path is
		/// entered.
		/// </summary>
		private void OnViewer3DNMTextChanged(object sender, System.EventArgs e)
		{
			if(String.IsNullOrEmpty(Viewer3DNormalTex.Text))
			{
				Viewer3DNormalMapType.Visible = false;
				Viewer3DSwizzleNMLabel.Visible = false;
				Viewer3DNMSwizzleX.Visible = false;
				Viewer3DNMSwizzleY.Visible = false;
				Viewer3DNMSwizzleZ.Visible = false;
			}
			else
			{
				Viewer3DNormalMapType.Visible = true;
				Viewer3DSwizzleNMLabel.Visible = true;
				Viewer3DNMSwizzleX.Visible = true;
				Viewer3DNMSwizzleY.Visible = true;
				Viewer3DNMSwizzleZ.Visible = true;
			}
		}

		/// <summary>
		/// Copies the edited texture path into the matching column of the selected low-poly row. It
		/// also shows or hides the controls that depend on that texture being present.
		/// </summary>
		private void OnViewer3DTextureFile_ValueChanged(object sender, EventArgs e)
		{
			DataGridViewCell cell = null;
			TextBox source = (TextBox)sender;

			MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.SelectedItem;

			if(Viewer3DBaseTex == sender)
			{
				cell = current.Row.Cells[LowPoly_BaseTex.Name];

				// Transparency settings only apply with a base texture. The alpha-test value is
				// shown only when transparency mode index 1 is selected.
				if(String.IsNullOrEmpty(Viewer3DBaseTex.Text))
				{
					Viewer3DTransparencyModeLabel.Visible = false;
					Viewer3DTransparencyMode.Visible = false;
					Viewer3DAlphaTestLabel.Visible = false;
					Viewer3DAlphaTestValue.Visible = false;
				}
				else
				{
					Viewer3DTransparencyModeLabel.Visible = true;
					Viewer3DTransparencyMode.Visible = true;
					if(1 == Viewer3DTransparencyMode.SelectedIndex)
					{
						Viewer3DAlphaTestLabel.Visible = true;
						Viewer3DAlphaTestValue.Visible = true;
					}
					else
					{
						Viewer3DAlphaTestLabel.Visible = false;
						Viewer3DAlphaTestValue.Visible = false;
					}
				}
			}
			else if(Viewer3DEmissiveTex == sender)
			{
				cell = current.Row.Cells[LowPoly_EmissiveTex.Name];
			}
			else if(Viewer3DNormalTex == sender)
			{
				cell = current.Row.Cells[LowPoly_NormTex.Name];

				if(String.IsNullOrEmpty(Viewer3DNormalTex.Text))
				{
					Viewer3DNormalMapType.Visible = false;
					Viewer3DSwizzleNMLabel.Visible = false;
					Viewer3DNMSwizzleX.Visible = false;
					Viewer3DNMSwizzleY.Visible = false;
					Viewer3DNMSwizzleZ.Visible = false;
				}
				else
				{
					Viewer3DNormalMapType.Visible = true;
					Viewer3DSwizzleNMLabel.Visible = true;
					Viewer3DNMSwizzleX.Visible = true;
					Viewer3DNMSwizzleY.Visible = true;
					Viewer3DNMSwizzleZ.Visible = true;
				}
			}
			else if(Viewer3DHeightTex == sender)
			{
				cell = current.Row.Cells[LowPoly_HeightTex.Name];
			}
			else if(Viewer3DSpecTex == sender)
			{
				cell = current.Row.Cells[LowPoly_SpecTex.Name];
			}
			else if(Viewer3DReflectionTex == sender)
			{
				cell = current.Row.Cells[LowPoly_ReflectTex.Name];
				
				// With a reflection texture, the Fresnel check and the HDR multiplier appear. The
				// refractive index appears only if Fresnel is also checked, matching
				// OnEnableFresnelChkChanged.
				if(String.IsNullOrEmpty(Viewer3DReflectionTex.Text))
				{
					Viewer3DEnableFresnel.Visible = false;
					FresnelIndexLabel.Visible = false;
					Viewer3DFresnelRefractiveIndex.Visible = false;
					Viewer3DReflectHDRMultLabel.Visible = false;
					Viewer3DReflectHDRMult.Visible = false;
				}
				else
				{
					Viewer3DEnableFresnel.Visible = true;
					Viewer3DReflectHDRMultLabel.Visible = true;
					Viewer3DReflectHDRMult.Visible = true;
					if(this.Viewer3DEnableFresnel.Checked)
					{
						FresnelIndexLabel.Visible = true;
						Viewer3DFresnelRefractiveIndex.Visible = true;
					}
					else
					{
						FresnelIndexLabel.Visible = false;
						Viewer3DFresnelRefractiveIndex.Visible = false;
					}
				}
			}
			else if(Viewer3DGlossTex == sender)
			{
				cell = current.Row.Cells[LowPoly_GlossTex.Name];
			}
			else if(Viewer3DOccLMTex == sender)
			{
				cell = current.Row.Cells[LowPoly_LMAOTex.Name];
			}
			else if(Viewer3DDiffuseGITex == sender)
			{
				cell = current.Row.Cells[LowPoly_DiffuseGITex.Name];
			}
			else if(Viewer3DVectorDisplacementTex == sender)
			{
				cell = current.Row.Cells[LowPoly_VectDispTex.Name];

				if(String.IsNullOrEmpty(this.Viewer3DVectorDisplacementTex.Text))
				{
					Viewer3DVectorDisplacementTS.Visible = false;
					Viewer3DVectorDisplacementTexLabel.Visible = false;
					Viewer3DVectorDisplacementSwizzleX.Visible = false;
					Viewer3DVectorDisplacementSwizzleY.Visible = false;
					Viewer3DVectorDisplacementSwizzleZ.Visible = false;
				}
				else
				{
					Viewer3DVectorDisplacementTS.Visible = true;
					Viewer3DVectorDisplacementTexLabel.Visible = true;
					Viewer3DVectorDisplacementSwizzleX.Visible = true;
					Viewer3DVectorDisplacementSwizzleY.Visible = true;
					Viewer3DVectorDisplacementSwizzleZ.Visible = true;
				}
			}

			// A sender that matched no branch leaves cell null, and nothing is written.
			if(null != cell)
			{
				cell.Value = source.Text;
			}
		}

		/// <summary>
		/// Writes all three normal map swizzle selections into the row at once, whichever selector
		/// changed, as their selected strings.
		/// </summary>
		private void OnViewer3DNMSwizzleChanged(object sender, System.EventArgs e)
		{
			if(!this.m_bDisableChangingViewer3DTextures && -1 != Viewer3DSelectedMesh.SelectedIndex)
			{
				MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.Items[Viewer3DSelectedMesh.SelectedIndex];

				current.Row.Cells[LowPoly_NMSwizzleX.Name].Value = (string)Viewer3DNMSwizzleX.SelectedItem;
				current.Row.Cells[LowPoly_NMSwizzleY.Name].Value = (string)Viewer3DNMSwizzleY.SelectedItem;
				current.Row.Cells[LowPoly_NMSwizzleZ.Name].Value = (string)Viewer3DNMSwizzleZ.SelectedItem;
			}
		}

		private void OnViewer3DVDMSwizzleChanged(object sender, System.EventArgs e)
		{
			if(!this.m_bDisableChangingViewer3DTextures && -1 != Viewer3DSelectedMesh.SelectedIndex)
			{
				MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.Items[Viewer3DSelectedMesh.SelectedIndex];
				current.Row.Cells[LowPoly_VDM_SwizzleX.Name].Value = (string)Viewer3DVectorDisplacementSwizzleX.SelectedItem;
				current.Row.Cells[LowPoly_VDM_SwizzleY.Name].Value = (string)Viewer3DVectorDisplacementSwizzleY.SelectedItem;
				current.Row.Cells[LowPoly_VDM_SwizzleZ.Name].Value = (string)Viewer3DVectorDisplacementSwizzleZ.SelectedItem;
			}
		}

		/// <summary>
		/// Stores the transparency index as invariant text, for example "1". The null checks skip
		/// items whose row no longer belongs to a grid.
		/// </summary>
		private void OnViewer3DTransparencyTypeChanged(object sender, System.EventArgs e)
		{
			if(!this.m_bDisableChangingViewer3DTextures && -1 != Viewer3DSelectedMesh.SelectedIndex && -1 != Viewer3DTransparencyMode.SelectedIndex)
			{
				MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.SelectedItem;
				if( null != current &&
					null != current.Row &&
					null != current.Row.DataGridView)
				{
					int value = Viewer3DTransparencyMode.SelectedIndex;
					current.Row.Cells[LowPoly_TransparencyMode.Name].Value = value.ToString(CultureInfo.InvariantCulture);

					if(1 == Viewer3DTransparencyMode.SelectedIndex)
					{
						Viewer3DAlphaTestLabel.Visible = true;
						Viewer3DAlphaTestValue.Visible = true;
					}
					else
					{
						Viewer3DAlphaTestLabel.Visible = false;
						Viewer3DAlphaTestValue.Visible = false;
					}
				}
			}
		}

		/// <summary>
		/// Stores the HDR multiplier as invariant-culture decimal text, so the decimal separator
		/// does not depend on the user's locale.
		/// </summary>
		private void OnReflectHDRMultChanged(object sender, System.EventArgs e)
		{
			if(!this.m_bDisableChangingViewer3DTextures && -1 != Viewer3DSelectedMesh.SelectedIndex)
			{
				MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.SelectedItem;
				if( null != current &&
					null != current.Row &&
					null != current.Row.DataGridView)
				{
					decimal value = this.Viewer3DReflectHDRMult.Value;
					current.Row.Cells[Lowpoly_ReflectHDRMult.Name].Value = value.ToString(CultureInfo.InvariantCulture);
				}
			}
		}
	};
};
