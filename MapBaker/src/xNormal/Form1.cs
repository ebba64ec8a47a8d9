/*
 * The main window of the map baker. It lays out the mesh grids, bake options, 3D viewer, settings
 * and tools panels, then hands the user's choices to native code through the plugin manager
 * pointer given to the constructor. A bake takes a snapshot of the window's settings, copies it
 * into a native holder and runs it in a modeless preview dialog. m_thread, guarded by mySync,
 * marks that a bake is running, and while it does the Generate button and window closing stop the
 * bake instead. The 3D viewer panel mirrors the low poly row picked in Viewer3DSelectedMesh, and
 * its edits are written back into that row unless m_bDisableChangingViewer3DTextures is set while
 * the panel is being filled. The tool buttons open dialogs that are given the same plugin manager.
 */
namespace xNormal
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// The part of the main window the designer files lack: fields, constructor, InitializeComponent
	/// and its first part, Dispose, the free memory bar and the handlers still to be filled. Choices
	/// made here: the close and alive buttons take their two images from CloseButtonImageList and
	/// AliveButtonImageList (as MinimizeButtonImageList), the alive button blinks on AliveTimer, the
	/// settings buttons call LoadSettingsButton_Click and RestoreSettingsButton_Click, and the window
	/// opens on the highpoly meshes panel.
	/// </summary>
	internal sealed partial class Form1: Form
	{
		/// <summary>
		/// Its MouseDown, MouseMove and MouseUp events go to OnMouseDown, OnMouseMove and
		/// OnMouseUp, so the title strip is where the window is dragged.
		/// </summary>
		private System.Windows.Forms.Label WindowTitleLabel;
		private System.Windows.Forms.Button CloseButton;
		/// <summary>
		/// Holds two images: index 0 is keyed CloseOff.png and index 1 CloseOn.png. The button
		/// starts on index 0.
		/// </summary>
		private System.Windows.Forms.ImageList CloseButtonImageList;
		private System.Windows.Forms.Button AliveButton;
		private System.Windows.Forms.ImageList AliveButtonImageList;
		/// <summary>
		/// Created enabled with a 1000 ms interval, so OnAliveButtonsSwap runs about once a second
		/// from the first tick after construction.
		/// </summary>
		private System.Windows.Forms.Timer AliveTimer;
		/// <summary>
		/// Shared by all the side buttons that pick a panel. Index 0 is keyed SideButtonOff.png and
		/// index 1 SideButtonOn.png.
		/// </summary>
		private System.Windows.Forms.ImageList SideButtonImageList;
		private System.Windows.Forms.Button HighpolyModelButton;
		private System.Windows.Forms.Button LowpolyModelButton;
		private System.Windows.Forms.Button NormalmapButton;
		private System.Windows.Forms.Button FineDetailButton;
		private System.Windows.Forms.Button Viewer3DButton;
		private System.Windows.Forms.Button SettingsButton;
		private System.Windows.Forms.Button LoadSettingsButton;
		private System.Windows.Forms.Button RestoreSettingsButton;
		private System.Windows.Forms.Label NMOutputFileLabel;
		private System.Windows.Forms.Button BrowseBaseTex;
		private System.Windows.Forms.Button BrowseNormalTex;
		private System.Windows.Forms.Button BrowseOccLMTex;
		private System.Windows.Forms.Button BrowseReflectTex;
		private System.Windows.Forms.Button BrowseGlossTex;
		private System.Windows.Forms.Button BrowseEmissiveTex;
		private System.Windows.Forms.Button BrowseSpecTex;
		private System.Windows.Forms.Label ReflectTexLabel;
		private System.Windows.Forms.Label GlossTexLabel;
		private System.Windows.Forms.Label EmissiveTexLabel;
		private System.Windows.Forms.Label SpecTexLabel;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label AOTexLabel;
		private System.Windows.Forms.Label NormalDispTexLabel;
		private System.Windows.Forms.Label BaseTexLabel;
		private System.Windows.Forms.Label ViewSelMeshLabel;
		private System.Windows.Forms.Button ToolsButton;
		private System.Windows.Forms.Button SupportAndAboutButton;
		private System.Windows.Forms.CheckBox NormalmapClosestIfFails;
		private System.Windows.Forms.TableLayoutPanel NormalmapOptions1Table;
		private System.Windows.Forms.CheckBox Viewer3DRunWindowed;
		private System.Windows.Forms.Label FresnelIndexLabel;
		private System.Windows.Forms.TableLayoutPanel Viewer3DMaterialTable;
		private System.Windows.Forms.CheckBox Viewer3DEnableFresnel;
		private System.Windows.Forms.Button Viewer3DBaseTexReset;
		private System.Windows.Forms.Button Viewer3DNormalTexReset;
		private System.Windows.Forms.Button Viewer3DLMAOTexReset;
		private System.Windows.Forms.Button Viewer3DReflectTexReset;
		private System.Windows.Forms.Button Viewer3DGlossTexReset;
		private System.Windows.Forms.Button Viewer3DEmissiveTexReset;
		private System.Windows.Forms.Button Viewer3DSpecTexReset;
		private System.Windows.Forms.Button Viewer3DDiffuseGITexReset;
		private System.Windows.Forms.Button BrowseDiffuseGITex;
		private System.Windows.Forms.Label DiffuseGiTexLabel;
		private System.Windows.Forms.CheckBox Viewer3DBackfaceCull;
		private System.Windows.Forms.CheckBox Viewer3DReceiveShadows;
		private System.Windows.Forms.Button ParallaxWallExampleButton;
		private System.Windows.Forms.Button AcidExampleButton;
		private System.Windows.Forms.Button FlagExampleButton;
		private System.Windows.Forms.Button MinimizeButton;
		private System.Windows.Forms.ImageList MinimizeButtonImageList;
		private System.Windows.Forms.Label DetailFileLabel;
		private System.Windows.Forms.Button BrowseFineDetail;
		private System.Windows.Forms.Button DetailResetButton;
		private System.Windows.Forms.Label NMSizeLabel;
		private System.Windows.Forms.Button BrowseNormalmap;
		private System.Windows.Forms.Label VideoModeLabel;
		private System.Windows.Forms.Button SaveSettingsButton;
		private System.Windows.Forms.Button MirroredUVsAndHardEdgeTestExampleButton;
		private System.Windows.Forms.CheckBox NormalmapDiscardBackFacesHits;
		private System.Windows.Forms.CheckBox Viewer3DUseXBox360Pad;
		private System.Windows.Forms.CheckBox Viewer3DCastShadows;
		private System.Windows.Forms.Label Viewer3DHeightTexLabel;
		private System.Windows.Forms.CheckBox Viewer3DVectorDisplacementTS;
		private System.Windows.Forms.Label DetailScaleLabel;
		/// <summary>
		/// Rows are read and written by column Name (for example LowPoly_CageFile.Name) through
		/// SetSelectedRows, BrowseForSelectedRows and SetViewer3DMeshCell, so renaming a column
		/// changes which cell those calls reach.
		/// </summary>
		private System.Windows.Forms.DataGridView LowpolyFiles;
		private System.Windows.Forms.DataGridViewCheckBoxColumn LowPoly_Visible;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_File;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_Maximum_Uniform_Ray_Front_Distance;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_Maximum_Uniform_Ray_Back_Distance;
		private System.Windows.Forms.DataGridViewCheckBoxColumn LowPoly_Use_Cage;
		private System.Windows.Forms.DataGridViewComboBoxColumn LowPoly_Smooth_Normals;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_BaseTex;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_NormTex;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_NormalMapType;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_HeightTex;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_LMAOTex;
		private System.Windows.Forms.DataGridViewCheckBoxColumn LowPoly_UsePerVertexColors;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_ReflectTex;
		private System.Windows.Forms.DataGridViewCheckBoxColumn LowPoly_Enable_Fresnel;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_Fresnel_Refractive_Index;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_GlossTex;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_EmissiveTex;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_SpecTex;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_DiffuseGITex;
		private System.Windows.Forms.DataGridViewCheckBoxColumn LowPoly_Batch_Protection;
		private System.Windows.Forms.DataGridViewCheckBoxColumn LowPoly_CastShadows;
		private System.Windows.Forms.DataGridViewCheckBoxColumn LowPoly_ReceiveShadows;
		private System.Windows.Forms.DataGridViewCheckBoxColumn LowPoly_BackFaceCull;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_NMSwizzleX;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_NMSwizzleY;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_NMSwizzleZ;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_CageFile;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_TransparencyMode;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_AlphaTest;
		private System.Windows.Forms.DataGridViewCheckBoxColumn LowPoly_Matte;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_HighpolyNormalsOverride;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Lowpoly_HighpolyNormalsOverrideTangentSpace;
		private System.Windows.Forms.DataGridViewTextBoxColumn Lowpoly_Scale;
		private System.Windows.Forms.DataGridViewTextBoxColumn Lowpoly_ReflectHDRMult;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Lowpoly_MatchUVs;
		private System.Windows.Forms.DataGridViewTextBoxColumn Lowpoly_BlockersFile;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_VectDispTex;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_VDM_SwizzleX;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_VDM_SwizzleY;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_VDM_SwizzleZ;
		private System.Windows.Forms.DataGridViewCheckBoxColumn LowPoly_VectorDisplacementTS;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_UOffset;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_VOffset;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowPoly_PosOffset;
		private System.Windows.Forms.ContextMenuStrip LowpolyContextMenu;
		private System.Windows.Forms.ToolStripMenuItem LowpolyContextMenu_BrowseMeshes;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem LowpolyContextMenu_MoveUp;
		private System.Windows.Forms.ToolStripMenuItem LowpolyContextMenu_MoveDown;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem LowpolyContextMenu_DeleteMeshes;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem LowpolyContextMenu_ToggleVisibility;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem LowpolyContextMenu_BrowseCage;
		private System.Windows.Forms.ToolStripMenuItem LowpolyContextMenu_ResetCage;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem LowpolyContextMenu_BrowseHighpolyNormalsOverride;
		private System.Windows.Forms.ToolStripMenuItem LowpolyContextMenu_ResetHighpolyNormalsOverride;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem LowpolyContextMenu_BrowseBlockersFile;
		private System.Windows.Forms.ToolStripMenuItem LowpolyContextMenu_ResetBlockersFile;
		private System.Windows.Forms.ContextMenuStrip HighpolyContextMenu;
		private System.Windows.Forms.ToolStripMenuItem HighpolyContextMenu_BrowseMeshes;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem HighpolyContextMenu_BrowseBaseTexture;
		private System.Windows.Forms.ToolStripMenuItem HighpolyContextMenu_ResetBaseTexture;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem HighpolyContextMenu_LoadMeshFolder;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem HighpolyContextMenu_ToggleVisibility;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem HighpolyContextMenu_DeleteMesh;
		private System.Windows.Forms.Panel HighpolyModelPanel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		/// <summary>
		/// AllowUserToAddRows is switched off while its columns are added and back on afterwards,
		/// so the grid ends with its new-row placeholder.
		/// </summary>
		private System.Windows.Forms.DataGridView HighpolyFiles;
		private System.Windows.Forms.Label HighpolyMeshScaleLabel;
		private System.Windows.Forms.NumericUpDown HighpolyMeshScale;
		private System.Windows.Forms.Button ClearHighpolyMeshesButton;
		private System.Windows.Forms.DataGridViewCheckBoxColumn HighPoly_Visible;
		private System.Windows.Forms.DataGridViewTextBoxColumn HighPoly_File;
		private System.Windows.Forms.DataGridViewTextBoxColumn HighPoly_BaseTexture;
		private System.Windows.Forms.DataGridViewCheckBoxColumn HighPoly_BaseTexture_IsTSNM;
		private System.Windows.Forms.DataGridViewTextBoxColumn Highpoly_Scale;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Highpoly_IgnorePerVertexColor;
		private System.Windows.Forms.DataGridViewComboBoxColumn Highpoly_SmoothNormals;
		private System.Windows.Forms.DataGridViewTextBoxColumn HighPoly_PositionOffset;
		private System.Windows.Forms.Panel LowpolyModelPanel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label RenderOrderLabel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label LowpolyDefaultScaleLabel;
		private System.Windows.Forms.NumericUpDown LowpolyDefaultScale;
		private System.Windows.Forms.Button ClearLowpolyMeshesButton;
		private System.Windows.Forms.Panel NormalmapPanel;
		private System.Windows.Forms.CheckBox OverwriteWarningChk;
		private System.Windows.Forms.GroupBox NMAntialiasingLabel;
		private System.Windows.Forms.Panel NormalmapOutputFilePanel;
		private System.Windows.Forms.GroupBox NMAOGroupBox;
		private System.Windows.Forms.GroupBox NMRendererGroupBox;
		private System.Windows.Forms.ComboBox AA;
		private System.Windows.Forms.TextBox NormalmapFile;
		private System.Windows.Forms.ComboBox NormalmapHeight;
		private System.Windows.Forms.ComboBox NormalmapWidth;
		private System.Windows.Forms.Label EdgePaddingLabel;
		private System.Windows.Forms.NumericUpDown EdgePadding;
		private System.Windows.Forms.Label BucketSizeLabel;
		private System.Windows.Forms.ComboBox BucketSize;
		private System.Windows.Forms.Panel MapsToRenderScrollPanel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.CheckBox GenerateNormalMapChk;
		private System.Windows.Forms.Button GenerateNormalsOptButton;
		private System.Windows.Forms.CheckBox GenerateHeightMapChk;
		private System.Windows.Forms.CheckBox GenerateBaseTexChk;
		private System.Windows.Forms.CheckBox GenerateOcclusionChk;
		private System.Windows.Forms.CheckBox GenerateBentChk;
		private System.Windows.Forms.CheckBox GeneratePRTpnChk;
		private System.Windows.Forms.Button GenerateBaseTexOptButton;
		private System.Windows.Forms.Button GenerateOccOptButton;
		private System.Windows.Forms.Button GenerateBentOptButton;
		private System.Windows.Forms.Button GeneratePRTpnOptButton;
		private System.Windows.Forms.CheckBox GenerateConvexityChk;
		private System.Windows.Forms.Button GenerateConvexityOptButton;
		private System.Windows.Forms.CheckBox GenerateThicknessChk;
		private System.Windows.Forms.CheckBox GenerateProximityChk;
		private System.Windows.Forms.Button GenerateProximityOptButton;
		private System.Windows.Forms.CheckBox GenerateCavityChk;
		private System.Windows.Forms.Button GenerateCavityOptButton;
		private System.Windows.Forms.CheckBox GenerateWireframeAndRaysChk;
		private System.Windows.Forms.Button GenerateWireAndRaysOptButton;
		private System.Windows.Forms.CheckBox GenerateDirectionChk;
		private System.Windows.Forms.Button GenerateDirectionsOptButton;
		private System.Windows.Forms.CheckBox GenerateRadiosityNMChk;
		private System.Windows.Forms.Button GenerateHeightsOptButton;
		private System.Windows.Forms.Button GenerateRadiosityNMOptButton;
		private System.Windows.Forms.CheckBox BakeHighpolyVertexColorsChk;
		private System.Windows.Forms.Button BakeHighpolyVColOptButton;
		private System.Windows.Forms.Button ClearRenderMapsButton;
		private System.Windows.Forms.CheckBox GenerateCurvatureMapChk;
		private System.Windows.Forms.Button GenerateCurvatureMapOptionsButton;
		private System.Windows.Forms.CheckBox GenerateDerivativeNormalMapChk;
		private System.Windows.Forms.Button GenerateDerivativeNormalMapOptionsButton;
		private System.Windows.Forms.CheckBox GenerateTransluMapChk;
		private System.Windows.Forms.Button GenerateTranslucencyMapOptionsButton;
		private System.Windows.Forms.ComboBox NormalmapRenderer;
		private System.Windows.Forms.Panel FineDetailPanel;
		private System.Windows.Forms.TableLayoutPanel FineDetailTable;
		private System.Windows.Forms.NumericUpDown FineDetailScale;
		private System.Windows.Forms.TextBox FineDetailFile;
		private System.Windows.Forms.Label DetailMethodLabel;
		private System.Windows.Forms.ComboBox DetailMethod;
		private System.Windows.Forms.Panel Viewer3DPanel;
		private System.Windows.Forms.Panel Viewer3d_OptionsPanel;
		private System.Windows.Forms.Panel Viewer3d_TexturesPanel;
		private System.Windows.Forms.Panel Viewer3d_LowpolyPanel;
		private System.Windows.Forms.TableLayoutPanel Viewer3DVideoModeAndMusicTable;
		private System.Windows.Forms.ComboBox Viewer3DVideoMode;
		private System.Windows.Forms.Button Viewer3DGo;
		private System.Windows.Forms.CheckBox Viewer3DDualview;
		private System.Windows.Forms.ComboBox Viewer3DNMSwizzleZ;
		private System.Windows.Forms.ComboBox Viewer3DNMSwizzleY;
		private System.Windows.Forms.ComboBox Viewer3DNMSwizzleX;
		private System.Windows.Forms.NumericUpDown Viewer3DFresnelRefractiveIndex;
		private System.Windows.Forms.TextBox Viewer3DBaseTex;
		private System.Windows.Forms.TextBox Viewer3DDiffuseGITex;
		private System.Windows.Forms.TextBox Viewer3DSpecTex;
		private System.Windows.Forms.TextBox Viewer3DNormalTex;
		private System.Windows.Forms.TextBox Viewer3DEmissiveTex;
		private System.Windows.Forms.TextBox Viewer3DOccLMTex;
		private System.Windows.Forms.TextBox Viewer3DGlossTex;
		private System.Windows.Forms.TextBox Viewer3DReflectionTex;
		private System.Windows.Forms.Label Viewer3DSwizzleNMLabel;
		private System.Windows.Forms.NumericUpDown Viewer3DAlphaTestValue;
		private System.Windows.Forms.ComboBox Viewer3DTransparencyMode;
		private System.Windows.Forms.Label Viewer3DAlphaTestLabel;
		private System.Windows.Forms.Label Viewer3DTransparencyModeLabel;
		private System.Windows.Forms.TextBox Viewer3DHeightTex;
		private System.Windows.Forms.Button BrowseHeightTex;
		private System.Windows.Forms.Button Viewer3DHeightTexReset;
		private System.Windows.Forms.CheckBox Viewer3DUsePerVertexColors;
		private System.Windows.Forms.NumericUpDown Viewer3DReflectHDRMult;
		private System.Windows.Forms.Label Viewer3DReflectHDRMultLabel;
		private System.Windows.Forms.TextBox Viewer3DVectorDisplacementTex;
		private System.Windows.Forms.Label Viewer3DVectorDisplacementTexLabel;
		private System.Windows.Forms.Button BrowseVectorDisplacementTex;
		private System.Windows.Forms.Button Viewer3DVectorDisplacementTexReset;
		private System.Windows.Forms.Label Viewer3DVectorDisplacementSwizzleLabel;
		private System.Windows.Forms.ComboBox Viewer3DVectorDisplacementSwizzleX;
		private System.Windows.Forms.ComboBox Viewer3DVectorDisplacementSwizzleY;
		private System.Windows.Forms.ComboBox Viewer3DVectorDisplacementSwizzleZ;
		private System.Windows.Forms.ComboBox Viewer3DNormalMapType;
		private System.Windows.Forms.TableLayoutPanel Viewer3DMeshTable;
		/// <summary>
		/// Each item is cast to MyViewer3DTextureComboItem, whose Row is the LowpolyFiles row that
		/// the 3D viewer panel shows and edits.
		/// </summary>
		private System.Windows.Forms.ComboBox Viewer3DSelectedMesh;
		private System.Windows.Forms.CheckBox Viewer3DMatte;
		private System.Windows.Forms.Label Viewer3DMeshScaleLabel;
		private System.Windows.Forms.NumericUpDown Viewer3DMeshScale;
		private System.Windows.Forms.Button CleanMapsButton;
		private System.Windows.Forms.Panel SettingsPanel;
		private System.Windows.Forms.TableLayoutPanel SettingsButtonTable;
		private System.Windows.Forms.GroupBox ExamplesGroupBox;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private System.Windows.Forms.Button RaytracedBoxExampleButton;
		private System.Windows.Forms.Button CornellBoxExampleButton;
		private System.Windows.Forms.Button VDMExampleButton;
		/// <summary>
		/// Its height is reset by UpdateFreeRAMIndicator, which keeps the bottom edge at y = 504.
		/// </summary>
		private System.Windows.Forms.Panel RAMBar;
		private System.Windows.Forms.Panel ToolsPanel;
		private System.Windows.Forms.GroupBox ToolsGroupBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Button AmbientCubemapGeneratorToolButton;
		private System.Windows.Forms.Button HeightToOcclusionButton;
		private System.Windows.Forms.Button PhotoNormalButton;
		private System.Windows.Forms.Button HeightToNMButton;
		private System.Windows.Forms.Button NMToCavity;
		private System.Windows.Forms.Button ObjectTangentSpaceConverterButton;
		private System.Windows.Forms.Button HeightmapToConemapButton;
		private System.Windows.Forms.Button SimpleAOCalculatorButton;
		private System.Windows.Forms.Button DistanceToolButton;
		private System.Windows.Forms.Button SBMConverterToolButton;
		private System.Windows.Forms.Panel SupportAndAboutPanel;
		private System.Windows.Forms.TableLayoutPanel SupportAndAboutXNTable;
		private System.Windows.Forms.TableLayoutPanel SupportAndAboutTable;
		private System.Windows.Forms.Label Sepparator1;
		private System.Windows.Forms.Label SupportAndAbout_xNormal_Title;
		private System.Windows.Forms.PictureBox xNSmallLogo;
		private System.Windows.Forms.Label EMail1Label;
		private System.Windows.Forms.Label WebPageLabel;
		private System.Windows.Forms.LinkLabel SupportAndAbout_WebPageLink;
		private System.Windows.Forms.LinkLabel SupportAndAbout_EMailLink1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button LegalButton;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// ChangeGenerateButtonImage is given 0 when a bake ends and 2 when one starts.
		/// </summary>
		private System.Windows.Forms.ImageList GenerateButtonImageList;
		private System.Windows.Forms.Button GenerateButton;
		private System.Windows.Forms.TableLayoutPanel RightTabButtonTable;
		private System.Windows.Forms.Button PluginImage;
		/// <summary>
		/// The container that the image lists, timer, tooltip and both context menus are created
		/// with. Dispose disposes it, and them with it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Native plugin manager passed in by the creator. It is handed on to the plugin file
		/// dialogs, the plugin registry lookups, the preview dialog and most tool dialogs.
		/// </summary>
		private unsafe PluginManager* m_pPM;
		/// <summary>
		/// Used where a float is written into a grid cell as text, so the cell holds "." as the
		/// separator whatever the user's culture.
		/// </summary>
		private System.Globalization.NumberFormatInfo m_nfi;
		/// <summary>
		/// Non-null only between the start of a bake and its RenderFinished event. It is read and
		/// written only inside lock (mySync).
		/// </summary>
		private System.Threading.Thread m_thread;
		/// <summary>
		/// Lock object for m_thread, which RenderFinished can clear while the Generate and closing
		/// handlers read it.
		/// </summary>
		private object mySync = new object();
		private bool m_bDragWindow;
		private int m_iLastMouseX;
		private int m_iLastMouseY;
		private int m_iGenerateButtonImg;
		/// <summary>
		/// True only while OnViewer3DMesh_SelectChanged copies a row into the viewer controls.
		/// SetViewer3DMeshCell then skips its write, so filling the panel does not feed values back
		/// into the row.
		/// </summary>
		private bool m_bDisableChangingViewer3DTextures;

		/// <summary>
		/// Order matters here. Controls must exist before the number format, localisation and
		/// defaults touch them, and the side panel is chosen last, once the controls hold their
		/// values.
		/// </summary>
		public unsafe Form1(PluginManager* pm)
		{
			InitializeComponent();

			m_pPM = pm;

			// "." as decimal separator, six decimals and no grouping, as the tool windows.
			m_nfi = new System.Globalization.NumberFormatInfo();
			m_nfi.NumberDecimalDigits = 6;
			m_nfi.NumberDecimalSeparator = ".";
			m_nfi.NumberGroupSeparator = "";

			Localization.Localize(this);
			// Sets the starting values of the bake options. It runs after Localize so that the
			// defaults are set on the localised controls.
			SetGenerateDefaults();

			// Calls the click handler with HighpolyModelButton as sender, so the start goes
			// through the same panel switching as a user click.
			OnSideButton_Click(HighpolyModelButton, EventArgs.Empty);
		}

		/// <summary>
		/// Releases the component container and the cached per-map dialogs only on an explicit
		/// dispose. On finalisation (disposing false) only the base class runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			if(disposing)
			{
				// The map option dialogs kept in m_mapDialogs are owned by this window and go with
				// it.
				foreach (Form dialog in m_mapDialogs.Values)
					dialog.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the whole control tree in six steps. Every step runs between the two
		/// AllowUserToAddRows switches, so no column is added while the placeholder row exists.
		/// </summary>
		private void InitializeComponent()
		{
			InitializeComponentPart1();
			// Mono's DataGridView throws when a column is added to an auto-sized grid that already
			// holds its new-row placeholder, so both grids get the placeholder after their columns.
			HighpolyFiles.AllowUserToAddRows = false;
			LowpolyFiles.AllowUserToAddRows = false;
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
			InitializeComponentPart6();
			HighpolyFiles.AllowUserToAddRows = true;
			LowpolyFiles.AllowUserToAddRows = true;
		}

		/// <summary>
		/// Creates every control object first, then calls BeginInit or SuspendLayout on the grids,
		/// numeric boxes and containers before any property is set, so layout is not recalculated
		/// for each assignment. After that it sets the title, close, alive and side buttons, the
		/// settings buttons, and the first 3D viewer texture rows.
		/// </summary>
		private void InitializeComponentPart1()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.WindowTitleLabel = new System.Windows.Forms.Label();
			this.CloseButton = new System.Windows.Forms.Button();
			this.CloseButtonImageList = new System.Windows.Forms.ImageList(this.components);
			this.AliveButton = new System.Windows.Forms.Button();
			this.AliveButtonImageList = new System.Windows.Forms.ImageList(this.components);
			this.AliveTimer = new System.Windows.Forms.Timer(this.components);
			this.SideButtonImageList = new System.Windows.Forms.ImageList(this.components);
			this.HighpolyModelButton = new System.Windows.Forms.Button();
			this.LowpolyModelButton = new System.Windows.Forms.Button();
			this.NormalmapButton = new System.Windows.Forms.Button();
			this.FineDetailButton = new System.Windows.Forms.Button();
			this.Viewer3DButton = new System.Windows.Forms.Button();
			this.SettingsButton = new System.Windows.Forms.Button();
			this.LoadSettingsButton = new System.Windows.Forms.Button();
			this.RestoreSettingsButton = new System.Windows.Forms.Button();
			this.NMOutputFileLabel = new System.Windows.Forms.Label();
			this.BrowseBaseTex = new System.Windows.Forms.Button();
			this.BrowseNormalTex = new System.Windows.Forms.Button();
			this.BrowseOccLMTex = new System.Windows.Forms.Button();
			this.BrowseReflectTex = new System.Windows.Forms.Button();
			this.BrowseGlossTex = new System.Windows.Forms.Button();
			this.BrowseEmissiveTex = new System.Windows.Forms.Button();
			this.BrowseSpecTex = new System.Windows.Forms.Button();
			this.ReflectTexLabel = new System.Windows.Forms.Label();
			this.GlossTexLabel = new System.Windows.Forms.Label();
			this.EmissiveTexLabel = new System.Windows.Forms.Label();
			this.SpecTexLabel = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.AOTexLabel = new System.Windows.Forms.Label();
			this.NormalDispTexLabel = new System.Windows.Forms.Label();
			this.BaseTexLabel = new System.Windows.Forms.Label();
			this.ViewSelMeshLabel = new System.Windows.Forms.Label();
			this.ToolsButton = new System.Windows.Forms.Button();
			this.SupportAndAboutButton = new System.Windows.Forms.Button();
			this.NormalmapClosestIfFails = new System.Windows.Forms.CheckBox();
			this.NormalmapOptions1Table = new System.Windows.Forms.TableLayoutPanel();
			this.Viewer3DRunWindowed = new System.Windows.Forms.CheckBox();
			this.FresnelIndexLabel = new System.Windows.Forms.Label();
			this.Viewer3DMaterialTable = new System.Windows.Forms.TableLayoutPanel();
			this.Viewer3DEnableFresnel = new System.Windows.Forms.CheckBox();
			this.Viewer3DBaseTexReset = new System.Windows.Forms.Button();
			this.Viewer3DNormalTexReset = new System.Windows.Forms.Button();
			this.Viewer3DLMAOTexReset = new System.Windows.Forms.Button();
			this.Viewer3DReflectTexReset = new System.Windows.Forms.Button();
			this.Viewer3DGlossTexReset = new System.Windows.Forms.Button();
			this.Viewer3DEmissiveTexReset = new System.Windows.Forms.Button();
			this.Viewer3DSpecTexReset = new System.Windows.Forms.Button();
			this.Viewer3DDiffuseGITexReset = new System.Windows.Forms.Button();
			this.BrowseDiffuseGITex = new System.Windows.Forms.Button();
			this.DiffuseGiTexLabel = new System.Windows.Forms.Label();
			this.Viewer3DBackfaceCull = new System.Windows.Forms.CheckBox();
			this.Viewer3DReceiveShadows = new System.Windows.Forms.CheckBox();
			this.ParallaxWallExampleButton = new System.Windows.Forms.Button();
			this.AcidExampleButton = new System.Windows.Forms.Button();
			this.FlagExampleButton = new System.Windows.Forms.Button();
			this.MinimizeButton = new System.Windows.Forms.Button();
			this.MinimizeButtonImageList = new System.Windows.Forms.ImageList(this.components);
			this.DetailFileLabel = new System.Windows.Forms.Label();
			this.BrowseFineDetail = new System.Windows.Forms.Button();
			this.DetailResetButton = new System.Windows.Forms.Button();
			this.NMSizeLabel = new System.Windows.Forms.Label();
			this.BrowseNormalmap = new System.Windows.Forms.Button();
			this.VideoModeLabel = new System.Windows.Forms.Label();
			this.SaveSettingsButton = new System.Windows.Forms.Button();
			this.MirroredUVsAndHardEdgeTestExampleButton = new System.Windows.Forms.Button();
			this.NormalmapDiscardBackFacesHits = new System.Windows.Forms.CheckBox();
			this.Viewer3DUseXBox360Pad = new System.Windows.Forms.CheckBox();
			this.Viewer3DCastShadows = new System.Windows.Forms.CheckBox();
			this.Viewer3DHeightTexLabel = new System.Windows.Forms.Label();
			this.Viewer3DVectorDisplacementTS = new System.Windows.Forms.CheckBox();
			this.DetailScaleLabel = new System.Windows.Forms.Label();
			this.LowpolyFiles = new System.Windows.Forms.DataGridView();
			this.LowPoly_Visible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LowPoly_File = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_Maximum_Uniform_Ray_Front_Distance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_Maximum_Uniform_Ray_Back_Distance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_Use_Cage = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LowPoly_Smooth_Normals = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.LowPoly_BaseTex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_NormTex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_NormalMapType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_HeightTex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_LMAOTex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_UsePerVertexColors = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LowPoly_ReflectTex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_Enable_Fresnel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LowPoly_Fresnel_Refractive_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_GlossTex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_EmissiveTex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_SpecTex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_DiffuseGITex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_Batch_Protection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LowPoly_CastShadows = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LowPoly_ReceiveShadows = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LowPoly_BackFaceCull = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LowPoly_NMSwizzleX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_NMSwizzleY = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_NMSwizzleZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_CageFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_TransparencyMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_AlphaTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_Matte = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LowPoly_HighpolyNormalsOverride = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Lowpoly_HighpolyNormalsOverrideTangentSpace = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Lowpoly_Scale = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Lowpoly_ReflectHDRMult = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Lowpoly_MatchUVs = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Lowpoly_BlockersFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_VectDispTex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_VDM_SwizzleX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_VDM_SwizzleY = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_VDM_SwizzleZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_VectorDisplacementTS = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LowPoly_UOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_VOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowPoly_PosOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowpolyContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.LowpolyContextMenu_BrowseMeshes = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.LowpolyContextMenu_MoveUp = new System.Windows.Forms.ToolStripMenuItem();
			this.LowpolyContextMenu_MoveDown = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.LowpolyContextMenu_DeleteMeshes = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.LowpolyContextMenu_ToggleVisibility = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.LowpolyContextMenu_BrowseCage = new System.Windows.Forms.ToolStripMenuItem();
			this.LowpolyContextMenu_ResetCage = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.LowpolyContextMenu_BrowseHighpolyNormalsOverride = new System.Windows.Forms.ToolStripMenuItem();
			this.LowpolyContextMenu_ResetHighpolyNormalsOverride = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.LowpolyContextMenu_BrowseBlockersFile = new System.Windows.Forms.ToolStripMenuItem();
			this.LowpolyContextMenu_ResetBlockersFile = new System.Windows.Forms.ToolStripMenuItem();
			this.HighpolyContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.HighpolyContextMenu_BrowseMeshes = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.HighpolyContextMenu_BrowseBaseTexture = new System.Windows.Forms.ToolStripMenuItem();
			this.HighpolyContextMenu_ResetBaseTexture = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.HighpolyContextMenu_LoadMeshFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.HighpolyContextMenu_ToggleVisibility = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.HighpolyContextMenu_DeleteMesh = new System.Windows.Forms.ToolStripMenuItem();
			this.HighpolyModelPanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.HighpolyFiles = new System.Windows.Forms.DataGridView();
			this.HighpolyMeshScaleLabel = new System.Windows.Forms.Label();
			this.HighpolyMeshScale = new System.Windows.Forms.NumericUpDown();
			this.ClearHighpolyMeshesButton = new System.Windows.Forms.Button();
			this.HighPoly_Visible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.HighPoly_File = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HighPoly_BaseTexture = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HighPoly_BaseTexture_IsTSNM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Highpoly_Scale = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Highpoly_IgnorePerVertexColor = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Highpoly_SmoothNormals = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.HighPoly_PositionOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowpolyModelPanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.RenderOrderLabel = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.LowpolyDefaultScaleLabel = new System.Windows.Forms.Label();
			this.LowpolyDefaultScale = new System.Windows.Forms.NumericUpDown();
			this.ClearLowpolyMeshesButton = new System.Windows.Forms.Button();
			this.NormalmapPanel = new System.Windows.Forms.Panel();
			this.OverwriteWarningChk = new System.Windows.Forms.CheckBox();
			this.NMAntialiasingLabel = new System.Windows.Forms.GroupBox();
			this.NormalmapOutputFilePanel = new System.Windows.Forms.Panel();
			this.NMAOGroupBox = new System.Windows.Forms.GroupBox();
			this.NMRendererGroupBox = new System.Windows.Forms.GroupBox();
			this.AA = new System.Windows.Forms.ComboBox();
			this.NormalmapFile = new System.Windows.Forms.TextBox();
			this.NormalmapHeight = new System.Windows.Forms.ComboBox();
			this.NormalmapWidth = new System.Windows.Forms.ComboBox();
			this.EdgePaddingLabel = new System.Windows.Forms.Label();
			this.EdgePadding = new System.Windows.Forms.NumericUpDown();
			this.BucketSizeLabel = new System.Windows.Forms.Label();
			this.BucketSize = new System.Windows.Forms.ComboBox();
			this.MapsToRenderScrollPanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.GenerateNormalMapChk = new System.Windows.Forms.CheckBox();
			this.GenerateNormalsOptButton = new System.Windows.Forms.Button();
			this.GenerateHeightMapChk = new System.Windows.Forms.CheckBox();
			this.GenerateBaseTexChk = new System.Windows.Forms.CheckBox();
			this.GenerateOcclusionChk = new System.Windows.Forms.CheckBox();
			this.GenerateBentChk = new System.Windows.Forms.CheckBox();
			this.GeneratePRTpnChk = new System.Windows.Forms.CheckBox();
			this.GenerateBaseTexOptButton = new System.Windows.Forms.Button();
			this.GenerateOccOptButton = new System.Windows.Forms.Button();
			this.GenerateBentOptButton = new System.Windows.Forms.Button();
			this.GeneratePRTpnOptButton = new System.Windows.Forms.Button();
			this.GenerateConvexityChk = new System.Windows.Forms.CheckBox();
			this.GenerateConvexityOptButton = new System.Windows.Forms.Button();
			this.GenerateThicknessChk = new System.Windows.Forms.CheckBox();
			this.GenerateProximityChk = new System.Windows.Forms.CheckBox();
			this.GenerateProximityOptButton = new System.Windows.Forms.Button();
			this.GenerateCavityChk = new System.Windows.Forms.CheckBox();
			this.GenerateCavityOptButton = new System.Windows.Forms.Button();
			this.GenerateWireframeAndRaysChk = new System.Windows.Forms.CheckBox();
			this.GenerateWireAndRaysOptButton = new System.Windows.Forms.Button();
			this.GenerateDirectionChk = new System.Windows.Forms.CheckBox();
			this.GenerateDirectionsOptButton = new System.Windows.Forms.Button();
			this.GenerateRadiosityNMChk = new System.Windows.Forms.CheckBox();
			this.GenerateHeightsOptButton = new System.Windows.Forms.Button();
			this.GenerateRadiosityNMOptButton = new System.Windows.Forms.Button();
			this.BakeHighpolyVertexColorsChk = new System.Windows.Forms.CheckBox();
			this.BakeHighpolyVColOptButton = new System.Windows.Forms.Button();
			this.ClearRenderMapsButton = new System.Windows.Forms.Button();
			this.GenerateCurvatureMapChk = new System.Windows.Forms.CheckBox();
			this.GenerateCurvatureMapOptionsButton = new System.Windows.Forms.Button();
			this.GenerateDerivativeNormalMapChk = new System.Windows.Forms.CheckBox();
			this.GenerateDerivativeNormalMapOptionsButton = new System.Windows.Forms.Button();
			this.GenerateTransluMapChk = new System.Windows.Forms.CheckBox();
			this.GenerateTranslucencyMapOptionsButton = new System.Windows.Forms.Button();
			this.NormalmapRenderer = new System.Windows.Forms.ComboBox();
			this.FineDetailPanel = new System.Windows.Forms.Panel();
			this.FineDetailTable = new System.Windows.Forms.TableLayoutPanel();
			this.FineDetailScale = new System.Windows.Forms.NumericUpDown();
			this.FineDetailFile = new System.Windows.Forms.TextBox();
			this.DetailMethodLabel = new System.Windows.Forms.Label();
			this.DetailMethod = new System.Windows.Forms.ComboBox();
			this.Viewer3DPanel = new System.Windows.Forms.Panel();
			this.Viewer3d_OptionsPanel = new System.Windows.Forms.Panel();
			this.Viewer3d_TexturesPanel = new System.Windows.Forms.Panel();
			this.Viewer3d_LowpolyPanel = new System.Windows.Forms.Panel();
			this.Viewer3DVideoModeAndMusicTable = new System.Windows.Forms.TableLayoutPanel();
			this.Viewer3DVideoMode = new System.Windows.Forms.ComboBox();
			this.Viewer3DGo = new System.Windows.Forms.Button();
			this.Viewer3DDualview = new System.Windows.Forms.CheckBox();
			this.Viewer3DNMSwizzleZ = new System.Windows.Forms.ComboBox();
			this.Viewer3DNMSwizzleY = new System.Windows.Forms.ComboBox();
			this.Viewer3DNMSwizzleX = new System.Windows.Forms.ComboBox();
			this.Viewer3DFresnelRefractiveIndex = new System.Windows.Forms.NumericUpDown();
			this.Viewer3DBaseTex = new System.Windows.Forms.TextBox();
			this.Viewer3DDiffuseGITex = new System.Windows.Forms.TextBox();
			this.Viewer3DSpecTex = new System.Windows.Forms.TextBox();
			this.Viewer3DNormalTex = new System.Windows.Forms.TextBox();
			this.Viewer3DEmissiveTex = new System.Windows.Forms.TextBox();
			this.Viewer3DOccLMTex = new System.Windows.Forms.TextBox();
			this.Viewer3DGlossTex = new System.Windows.Forms.TextBox();
			this.Viewer3DReflectionTex = new System.Windows.Forms.TextBox();
			this.Viewer3DSwizzleNMLabel = new System.Windows.Forms.Label();
			this.Viewer3DAlphaTestValue = new System.Windows.Forms.NumericUpDown();
			this.Viewer3DTransparencyMode = new System.Windows.Forms.ComboBox();
			this.Viewer3DAlphaTestLabel = new System.Windows.Forms.Label();
			this.Viewer3DTransparencyModeLabel = new System.Windows.Forms.Label();
			this.Viewer3DHeightTex = new System.Windows.Forms.TextBox();
			this.BrowseHeightTex = new System.Windows.Forms.Button();
			this.Viewer3DHeightTexReset = new System.Windows.Forms.Button();
			this.Viewer3DUsePerVertexColors = new System.Windows.Forms.CheckBox();
			this.Viewer3DReflectHDRMult = new System.Windows.Forms.NumericUpDown();
			this.Viewer3DReflectHDRMultLabel = new System.Windows.Forms.Label();
			this.Viewer3DVectorDisplacementTex = new System.Windows.Forms.TextBox();
			this.Viewer3DVectorDisplacementTexLabel = new System.Windows.Forms.Label();
			this.BrowseVectorDisplacementTex = new System.Windows.Forms.Button();
			this.Viewer3DVectorDisplacementTexReset = new System.Windows.Forms.Button();
			this.Viewer3DVectorDisplacementSwizzleLabel = new System.Windows.Forms.Label();
			this.Viewer3DVectorDisplacementSwizzleX = new System.Windows.Forms.ComboBox();
			this.Viewer3DVectorDisplacementSwizzleY = new System.Windows.Forms.ComboBox();
			this.Viewer3DVectorDisplacementSwizzleZ = new System.Windows.Forms.ComboBox();
			this.Viewer3DNormalMapType = new System.Windows.Forms.ComboBox();
			this.Viewer3DMeshTable = new System.Windows.Forms.TableLayoutPanel();
			this.Viewer3DSelectedMesh = new System.Windows.Forms.ComboBox();
			this.Viewer3DMatte = new System.Windows.Forms.CheckBox();
			this.Viewer3DMeshScaleLabel = new System.Windows.Forms.Label();
			this.Viewer3DMeshScale = new System.Windows.Forms.NumericUpDown();
			this.CleanMapsButton = new System.Windows.Forms.Button();
			this.SettingsPanel = new System.Windows.Forms.Panel();
			this.SettingsButtonTable = new System.Windows.Forms.TableLayoutPanel();
			this.ExamplesGroupBox = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.RaytracedBoxExampleButton = new System.Windows.Forms.Button();
			this.CornellBoxExampleButton = new System.Windows.Forms.Button();
			this.VDMExampleButton = new System.Windows.Forms.Button();
			this.RAMBar = new System.Windows.Forms.Panel();
			this.ToolsPanel = new System.Windows.Forms.Panel();
			this.ToolsGroupBox = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.AmbientCubemapGeneratorToolButton = new System.Windows.Forms.Button();
			this.HeightToOcclusionButton = new System.Windows.Forms.Button();
			this.PhotoNormalButton = new System.Windows.Forms.Button();
			this.HeightToNMButton = new System.Windows.Forms.Button();
			this.NMToCavity = new System.Windows.Forms.Button();
			this.ObjectTangentSpaceConverterButton = new System.Windows.Forms.Button();
			this.HeightmapToConemapButton = new System.Windows.Forms.Button();
			this.SimpleAOCalculatorButton = new System.Windows.Forms.Button();
			this.DistanceToolButton = new System.Windows.Forms.Button();
			this.SBMConverterToolButton = new System.Windows.Forms.Button();
			this.SupportAndAboutPanel = new System.Windows.Forms.Panel();
			this.SupportAndAboutXNTable = new System.Windows.Forms.TableLayoutPanel();
			this.SupportAndAboutTable = new System.Windows.Forms.TableLayoutPanel();
			this.Sepparator1 = new System.Windows.Forms.Label();
			this.SupportAndAbout_xNormal_Title = new System.Windows.Forms.Label();
			this.xNSmallLogo = new System.Windows.Forms.PictureBox();
			this.EMail1Label = new System.Windows.Forms.Label();
			this.WebPageLabel = new System.Windows.Forms.Label();
			this.SupportAndAbout_WebPageLink = new System.Windows.Forms.LinkLabel();
			this.SupportAndAbout_EMailLink1 = new System.Windows.Forms.LinkLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.LegalButton = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.GenerateButtonImageList = new System.Windows.Forms.ImageList(this.components);
			this.GenerateButton = new System.Windows.Forms.Button();
			this.RightTabButtonTable = new System.Windows.Forms.TableLayoutPanel();
			this.PluginImage = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.LowpolyFiles)).BeginInit();
			this.LowpolyContextMenu.SuspendLayout();
			this.HighpolyContextMenu.SuspendLayout();
			this.HighpolyModelPanel.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.HighpolyMeshScale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HighpolyFiles)).BeginInit();
			this.LowpolyModelPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LowpolyDefaultScale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.NormalmapPanel.SuspendLayout();
			this.NMAntialiasingLabel.SuspendLayout();
			this.NormalmapOutputFilePanel.SuspendLayout();
			this.NormalmapOptions1Table.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EdgePadding)).BeginInit();
			this.NMAOGroupBox.SuspendLayout();
			this.MapsToRenderScrollPanel.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.NMRendererGroupBox.SuspendLayout();
			this.FineDetailPanel.SuspendLayout();
			this.FineDetailTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FineDetailScale)).BeginInit();
			this.Viewer3DPanel.SuspendLayout();
			this.Viewer3d_OptionsPanel.SuspendLayout();
			this.Viewer3DVideoModeAndMusicTable.SuspendLayout();
			this.Viewer3d_TexturesPanel.SuspendLayout();
			this.Viewer3DMaterialTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Viewer3DFresnelRefractiveIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Viewer3DAlphaTestValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Viewer3DReflectHDRMult)).BeginInit();
			this.Viewer3d_LowpolyPanel.SuspendLayout();
			this.Viewer3DMeshTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Viewer3DMeshScale)).BeginInit();
			this.SettingsPanel.SuspendLayout();
			this.SettingsButtonTable.SuspendLayout();
			this.ExamplesGroupBox.SuspendLayout();
			this.flowLayoutPanel4.SuspendLayout();
			this.ToolsPanel.SuspendLayout();
			this.ToolsGroupBox.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SupportAndAboutPanel.SuspendLayout();
			this.SupportAndAboutXNTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xNSmallLogo)).BeginInit();
			this.SupportAndAboutTable.SuspendLayout();
			this.RightTabButtonTable.SuspendLayout();
			this.SuspendLayout();
			//
			// WindowTitleLabel
			//
			this.WindowTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.WindowTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.WindowTitleLabel.ForeColor = System.Drawing.Color.White;
			this.WindowTitleLabel.Location = new System.Drawing.Point(120, 70);
			this.WindowTitleLabel.Name = "WindowTitleLabel";
			this.WindowTitleLabel.Size = new System.Drawing.Size(730, 30);
			this.WindowTitleLabel.TabIndex = 12;
			this.WindowTitleLabel.Text = "MapBaker";
			this.WindowTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.WindowTitleLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
			this.WindowTitleLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
			this.WindowTitleLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
			//
			// CloseButtonImageList
			//
			this.CloseButtonImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("CloseButtonImageList.ImageStream");
			this.CloseButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.CloseButtonImageList.Images.SetKeyName(0, "CloseOff.png");
			this.CloseButtonImageList.Images.SetKeyName(1, "CloseOn.png");
			//
			// CloseButton
			//
			this.CloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.CloseButton.BackColor = System.Drawing.Color.Transparent;
			this.CloseButton.FlatAppearance.BorderSize = 0;
			this.CloseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.CloseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.CloseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CloseButton.ImageIndex = 0;
			this.CloseButton.ImageList = this.CloseButtonImageList;
			this.CloseButton.Location = new System.Drawing.Point(52, 145);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(30, 30);
			this.CloseButton.TabIndex = 11;
			this.toolTip1.SetToolTip(this.CloseButton, "Click here to close the program");
			this.CloseButton.UseVisualStyleBackColor = false;
			this.CloseButton.Click += new System.EventHandler(this.OnCloseButtonClick);
			this.CloseButton.MouseLeave += new System.EventHandler(this.OnMouseLeave_CloseButton);
			this.CloseButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseEnter_CloseButton);
			//
			// AliveButtonImageList
			//
			this.AliveButtonImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("AliveButtonImageList.ImageStream");
			this.AliveButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.AliveButtonImageList.Images.SetKeyName(0, "AliveOff.png");
			this.AliveButtonImageList.Images.SetKeyName(1, "AliveOn.png");
			//
			// AliveButton
			//
			this.AliveButton.BackColor = System.Drawing.Color.Transparent;
			this.AliveButton.FlatAppearance.BorderSize = 0;
			this.AliveButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.AliveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.AliveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.AliveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.AliveButton.ImageIndex = 0;
			this.AliveButton.ImageList = this.AliveButtonImageList;
			this.AliveButton.Location = new System.Drawing.Point(52, 436);
			this.AliveButton.Name = "AliveButton";
			this.AliveButton.Size = new System.Drawing.Size(30, 30);
			this.AliveButton.TabIndex = 14;
			this.toolTip1.SetToolTip(this.AliveButton, "Blinks while the program runs; the bar below shows the free memory");
			this.AliveButton.TabStop = false;
			this.AliveButton.UseVisualStyleBackColor = false;
			//
			// AliveTimer
			//
			this.AliveTimer.Enabled = true;
			this.AliveTimer.Interval = 1000;
			this.AliveTimer.Tick += new System.EventHandler(this.OnAliveButtonsSwap);
			//
			// SideButtonImageList
			//
			this.SideButtonImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("SideButtonImageList.ImageStream");
			this.SideButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.SideButtonImageList.Images.SetKeyName(0, "SideButtonOff.png");
			this.SideButtonImageList.Images.SetKeyName(1, "SideButtonOn.png");
			//
			// HighpolyModelButton
			//
			this.HighpolyModelButton.BackColor = System.Drawing.Color.Transparent;
			this.HighpolyModelButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.HighpolyModelButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HighpolyModelButton.FlatAppearance.BorderSize = 0;
			this.HighpolyModelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.HighpolyModelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.HighpolyModelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.HighpolyModelButton.ForeColor = System.Drawing.Color.White;
			this.HighpolyModelButton.ImageIndex = 0;
			this.HighpolyModelButton.ImageList = this.SideButtonImageList;
			this.HighpolyModelButton.Location = new System.Drawing.Point(0, 0);
			this.HighpolyModelButton.Margin = new System.Windows.Forms.Padding(0);
			this.HighpolyModelButton.Name = "HighpolyModelButton";
			this.HighpolyModelButton.Size = new System.Drawing.Size(105, 50);
			this.HighpolyModelButton.TabIndex = 1;
			this.HighpolyModelButton.Text = "High definition meshes";
			this.toolTip1.SetToolTip(this.HighpolyModelButton, "Click me to open the high definition meshes");
			this.HighpolyModelButton.UseVisualStyleBackColor = false;
			this.HighpolyModelButton.Click += new System.EventHandler(this.OnSideButton_Click);
			//
			// LowpolyModelButton
			//
			this.LowpolyModelButton.BackColor = System.Drawing.Color.Transparent;
			this.LowpolyModelButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LowpolyModelButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LowpolyModelButton.FlatAppearance.BorderSize = 0;
			this.LowpolyModelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.LowpolyModelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.LowpolyModelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.LowpolyModelButton.ForeColor = System.Drawing.Color.White;
			this.LowpolyModelButton.ImageIndex = 0;
			this.LowpolyModelButton.ImageList = this.SideButtonImageList;
			this.LowpolyModelButton.Location = new System.Drawing.Point(0, 50);
			this.LowpolyModelButton.Margin = new System.Windows.Forms.Padding(0);
			this.LowpolyModelButton.Name = "LowpolyModelButton";
			this.LowpolyModelButton.Size = new System.Drawing.Size(105, 50);
			this.LowpolyModelButton.TabIndex = 2;
			this.LowpolyModelButton.Text = "Low definition meshes";
			this.toolTip1.SetToolTip(this.LowpolyModelButton, "Click me to open the low definition meshes");
			this.LowpolyModelButton.UseVisualStyleBackColor = false;
			this.LowpolyModelButton.Click += new System.EventHandler(this.OnSideButton_Click);
			//
			// NormalmapButton
			//
			this.NormalmapButton.BackColor = System.Drawing.Color.Transparent;
			this.NormalmapButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.NormalmapButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalmapButton.FlatAppearance.BorderSize = 0;
			this.NormalmapButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.NormalmapButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.NormalmapButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NormalmapButton.ForeColor = System.Drawing.Color.White;
			this.NormalmapButton.ImageIndex = 0;
			this.NormalmapButton.ImageList = this.SideButtonImageList;
			this.NormalmapButton.Location = new System.Drawing.Point(0, 100);
			this.NormalmapButton.Margin = new System.Windows.Forms.Padding(0);
			this.NormalmapButton.Name = "NormalmapButton";
			this.NormalmapButton.Size = new System.Drawing.Size(105, 50);
			this.NormalmapButton.TabIndex = 3;
			this.NormalmapButton.Text = "Baking options";
			this.toolTip1.SetToolTip(this.NormalmapButton, "Click me to open the maps to render and their options");
			this.NormalmapButton.UseVisualStyleBackColor = false;
			this.NormalmapButton.Click += new System.EventHandler(this.OnSideButton_Click);
			//
			// FineDetailButton
			//
			this.FineDetailButton.BackColor = System.Drawing.Color.Transparent;
			this.FineDetailButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.FineDetailButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FineDetailButton.FlatAppearance.BorderSize = 0;
			this.FineDetailButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.FineDetailButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.FineDetailButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.FineDetailButton.ForeColor = System.Drawing.Color.White;
			this.FineDetailButton.ImageIndex = 0;
			this.FineDetailButton.ImageList = this.SideButtonImageList;
			this.FineDetailButton.Location = new System.Drawing.Point(0, 150);
			this.FineDetailButton.Margin = new System.Windows.Forms.Padding(0);
			this.FineDetailButton.Name = "FineDetailButton";
			this.FineDetailButton.Size = new System.Drawing.Size(105, 50);
			this.FineDetailButton.TabIndex = 4;
			this.FineDetailButton.Text = "Fine detail";
			this.toolTip1.SetToolTip(this.FineDetailButton, "Click me to open the fine detail options");
			this.FineDetailButton.UseVisualStyleBackColor = false;
			this.FineDetailButton.Click += new System.EventHandler(this.OnSideButton_Click);
			//
			// Viewer3DButton
			//
			this.Viewer3DButton.BackColor = System.Drawing.Color.Transparent;
			this.Viewer3DButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Viewer3DButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Viewer3DButton.FlatAppearance.BorderSize = 0;
			this.Viewer3DButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.Viewer3DButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.Viewer3DButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Viewer3DButton.ForeColor = System.Drawing.Color.White;
			this.Viewer3DButton.ImageIndex = 0;
			this.Viewer3DButton.ImageList = this.SideButtonImageList;
			this.Viewer3DButton.Location = new System.Drawing.Point(0, 250);
			this.Viewer3DButton.Margin = new System.Windows.Forms.Padding(0);
			this.Viewer3DButton.Name = "Viewer3DButton";
			this.Viewer3DButton.Size = new System.Drawing.Size(105, 50);
			this.Viewer3DButton.TabIndex = 6;
			this.Viewer3DButton.Text = "3D Viewer";
			this.toolTip1.SetToolTip(this.Viewer3DButton, "Click me to open the 3D viewer options");
			this.Viewer3DButton.UseVisualStyleBackColor = false;
			this.Viewer3DButton.Click += new System.EventHandler(this.OnSideButton_Click);
			//
			// SettingsButton
			//
			this.SettingsButton.BackColor = System.Drawing.Color.Transparent;
			this.SettingsButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.SettingsButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SettingsButton.FlatAppearance.BorderSize = 0;
			this.SettingsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.SettingsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.SettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsButton.ForeColor = System.Drawing.Color.White;
			this.SettingsButton.ImageIndex = 0;
			this.SettingsButton.ImageList = this.SideButtonImageList;
			this.SettingsButton.Location = new System.Drawing.Point(0, 300);
			this.SettingsButton.Margin = new System.Windows.Forms.Padding(0);
			this.SettingsButton.Name = "SettingsButton";
			this.SettingsButton.Size = new System.Drawing.Size(105, 50);
			this.SettingsButton.TabIndex = 7;
			this.SettingsButton.Text = "Settings";
			this.toolTip1.SetToolTip(this.SettingsButton, "Click me to open the settings and the examples");
			this.SettingsButton.UseVisualStyleBackColor = false;
			this.SettingsButton.Click += new System.EventHandler(this.OnSideButton_Click);
			//
			// LoadSettingsButton
			//
			this.LoadSettingsButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
			this.LoadSettingsButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LoadSettingsButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LoadSettingsButton.FlatAppearance.BorderSize = 0;
			this.LoadSettingsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.LoadSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.LoadSettingsButton.ForeColor = System.Drawing.Color.YellowGreen;
			this.LoadSettingsButton.Location = new System.Drawing.Point(3, 3);
			this.LoadSettingsButton.Name = "LoadSettingsButton";
			this.LoadSettingsButton.Size = new System.Drawing.Size(237, 42);
			this.LoadSettingsButton.TabIndex = 701;
			this.LoadSettingsButton.Text = "Load Settings";
			this.toolTip1.SetToolTip(this.LoadSettingsButton, "Click here to load a settings file");
			this.LoadSettingsButton.UseVisualStyleBackColor = false;
			this.LoadSettingsButton.Click += new System.EventHandler(this.LoadSettingsButton_Click);
			//
			// RestoreSettingsButton
			//
			this.RestoreSettingsButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
			this.RestoreSettingsButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RestoreSettingsButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RestoreSettingsButton.FlatAppearance.BorderSize = 0;
			this.RestoreSettingsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.RestoreSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RestoreSettingsButton.ForeColor = System.Drawing.Color.YellowGreen;
			this.RestoreSettingsButton.Location = new System.Drawing.Point(246, 3);
			this.RestoreSettingsButton.Name = "RestoreSettingsButton";
			this.RestoreSettingsButton.Size = new System.Drawing.Size(237, 42);
			this.RestoreSettingsButton.TabIndex = 702;
			this.RestoreSettingsButton.Text = "Restore Default Settings";
			this.toolTip1.SetToolTip(this.RestoreSettingsButton, "Click here to restore the default settings");
			this.RestoreSettingsButton.UseVisualStyleBackColor = false;
			this.RestoreSettingsButton.Click += new System.EventHandler(this.RestoreSettingsButton_Click);
			//
			// NMOutputFileLabel
			//
			this.NMOutputFileLabel.AutoSize = true;
			this.NMOutputFileLabel.BackColor = System.Drawing.Color.Transparent;
			this.NMOutputFileLabel.ForeColor = System.Drawing.Color.YellowGreen;
			this.NMOutputFileLabel.Location = new System.Drawing.Point(3, 7);
			this.NMOutputFileLabel.Name = "NMOutputFileLabel";
			this.NMOutputFileLabel.Size = new System.Drawing.Size(58, 13);
			this.NMOutputFileLabel.TabIndex = 299;
			this.NMOutputFileLabel.Text = "Output File";
			this.toolTip1.SetToolTip(this.NMOutputFileLabel, "The file where the maps will be saved ( each map adds its own suffix )");
			//
			// BrowseBaseTex
			//
			this.BrowseBaseTex.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
			this.BrowseBaseTex.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BrowseBaseTex.FlatAppearance.BorderSize = 0;
			this.BrowseBaseTex.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.BrowseBaseTex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseBaseTex.ForeColor = System.Drawing.Color.YellowGreen;
			this.BrowseBaseTex.Image = (System.Drawing.Image)resources.GetObject("BrowseBaseTex.Image");
			this.BrowseBaseTex.Location = new System.Drawing.Point(653, 3);
			this.BrowseBaseTex.Name = "BrowseBaseTex";
			this.BrowseBaseTex.Size = new System.Drawing.Size(19, 22);
			this.BrowseBaseTex.TabIndex = 612;
			this.toolTip1.SetToolTip(this.BrowseBaseTex, "Click here to browse the base texture");
			this.BrowseBaseTex.UseVisualStyleBackColor = false;
			this.BrowseBaseTex.Click += new System.EventHandler(this.Viewer3DBrowseTex);
			//
			// BrowseNormalTex
			//
			this.BrowseNormalTex.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
			this.BrowseNormalTex.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BrowseNormalTex.FlatAppearance.BorderSize = 0;
			this.BrowseNormalTex.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.BrowseNormalTex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseNormalTex.ForeColor = System.Drawing.Color.YellowGreen;
			this.BrowseNormalTex.Image = (System.Drawing.Image)resources.GetObject("BrowseNormalTex.Image");
			this.BrowseNormalTex.Location = new System.Drawing.Point(653, 56);
			this.BrowseNormalTex.Name = "BrowseNormalTex";
			this.BrowseNormalTex.Size = new System.Drawing.Size(19, 22);
			this.BrowseNormalTex.TabIndex = 617;
			this.toolTip1.SetToolTip(this.BrowseNormalTex, "Click here to browse the normal map texture");
			this.BrowseNormalTex.UseVisualStyleBackColor = false;
			this.BrowseNormalTex.Click += new System.EventHandler(this.Viewer3DBrowseTex);
			//
			// BrowseOccLMTex
			//
			this.BrowseOccLMTex.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
			this.BrowseOccLMTex.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BrowseOccLMTex.FlatAppearance.BorderSize = 0;
			this.BrowseOccLMTex.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.BrowseOccLMTex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseOccLMTex.ForeColor = System.Drawing.Color.YellowGreen;
			this.BrowseOccLMTex.Image = (System.Drawing.Image)resources.GetObject("BrowseOccLMTex.Image");
			this.BrowseOccLMTex.Location = new System.Drawing.Point(653, 140);
			this.BrowseOccLMTex.Name = "BrowseOccLMTex";
			this.BrowseOccLMTex.Size = new System.Drawing.Size(19, 22);
			this.BrowseOccLMTex.TabIndex = 624;
			this.toolTip1.SetToolTip(this.BrowseOccLMTex, "Click here to browse the occlusion or lightmap texture");
			this.BrowseOccLMTex.UseVisualStyleBackColor = false;
			this.BrowseOccLMTex.Click += new System.EventHandler(this.Viewer3DBrowseTex);
			//
			// BrowseReflectTex
			//
			this.BrowseReflectTex.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
			this.BrowseReflectTex.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BrowseReflectTex.FlatAppearance.BorderSize = 0;
			this.BrowseReflectTex.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.BrowseReflectTex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseReflectTex.ForeColor = System.Drawing.Color.YellowGreen;
			this.BrowseReflectTex.Image = (System.Drawing.Image)resources.GetObject("BrowseReflectTex.Image");
			this.BrowseReflectTex.Location = new System.Drawing.Point(653, 196);
			this.BrowseReflectTex.Name = "BrowseReflectTex";
			this.BrowseReflectTex.Size = new System.Drawing.Size(19, 22);
			this.BrowseReflectTex.TabIndex = 627;
			this.toolTip1.SetToolTip(this.BrowseReflectTex, "Click here to browse the reflection texture");
			this.BrowseReflectTex.UseVisualStyleBackColor = false;
			this.BrowseReflectTex.Click += new System.EventHandler(this.Viewer3DBrowseTex);
			//
			// BrowseGlossTex
			//
			this.BrowseGlossTex.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
			this.BrowseGlossTex.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BrowseGlossTex.FlatAppearance.BorderSize = 0;
			this.BrowseGlossTex.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.BrowseGlossTex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseGlossTex.ForeColor = System.Drawing.Color.YellowGreen;
			this.BrowseGlossTex.Image = (System.Drawing.Image)resources.GetObject("BrowseGlossTex.Image");
			this.BrowseGlossTex.Location = new System.Drawing.Point(653, 280);
			this.BrowseGlossTex.Name = "BrowseGlossTex";
			this.BrowseGlossTex.Size = new System.Drawing.Size(19, 22);
			this.BrowseGlossTex.TabIndex = 632;
			this.toolTip1.SetToolTip(this.BrowseGlossTex, "Click here to browse the gloss texture");
			this.BrowseGlossTex.UseVisualStyleBackColor = false;
			this.BrowseGlossTex.Click += new System.EventHandler(this.Viewer3DBrowseTex);
			//
			// BrowseEmissiveTex
			//
			this.BrowseEmissiveTex.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
			this.BrowseEmissiveTex.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BrowseEmissiveTex.FlatAppearance.BorderSize = 0;
			this.BrowseEmissiveTex.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.BrowseEmissiveTex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseEmissiveTex.ForeColor = System.Drawing.Color.YellowGreen;
			this.BrowseEmissiveTex.Image = (System.Drawing.Image)resources.GetObject("BrowseEmissiveTex.Image");
			this.BrowseEmissiveTex.Location = new System.Drawing.Point(653, 308);
			this.BrowseEmissiveTex.Name = "BrowseEmissiveTex";
			this.BrowseEmissiveTex.Size = new System.Drawing.Size(19, 22);
			this.BrowseEmissiveTex.TabIndex = 635;
			this.toolTip1.SetToolTip(this.BrowseEmissiveTex, "Click here to browse the emissive texture");
			this.BrowseEmissiveTex.UseVisualStyleBackColor = false;
			this.BrowseEmissiveTex.Click += new System.EventHandler(this.Viewer3DBrowseTex);
			//
			// BrowseSpecTex
			//
			this.BrowseSpecTex.BackColor = System.Drawing.Color.FromArgb(0, 70, 0);
			this.BrowseSpecTex.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BrowseSpecTex.FlatAppearance.BorderSize = 0;
			this.BrowseSpecTex.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 0);
			this.BrowseSpecTex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseSpecTex.ForeColor = System.Drawing.Color.YellowGreen;
			this.BrowseSpecTex.Image = (System.Drawing.Image)resources.GetObject("BrowseSpecTex.Image");
			this.BrowseSpecTex.Location = new System.Drawing.Point(653, 336);
			this.BrowseSpecTex.Name = "BrowseSpecTex";
			this.BrowseSpecTex.Size = new System.Drawing.Size(19, 22);
			this.BrowseSpecTex.TabIndex = 638;
			this.toolTip1.SetToolTip(this.BrowseSpecTex, "Click here to browse the specular texture");
			this.BrowseSpecTex.UseVisualStyleBackColor = false;
			this.BrowseSpecTex.Click += new System.EventHandler(this.Viewer3DBrowseTex);
			//
			// ReflectTexLabel
			//
			this.ReflectTexLabel.AutoSize = true;
			this.ReflectTexLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReflectTexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ReflectTexLabel.ForeColor = System.Drawing.Color.YellowGreen;
			this.ReflectTexLabel.Location = new System.Drawing.Point(3, 193);
			this.ReflectTexLabel.Name = "ReflectTexLabel";
			this.ReflectTexLabel.Size = new System.Drawing.Size(124, 28);
			this.ReflectTexLabel.TabIndex = 72;
			this.ReflectTexLabel.Text = "Reflection texture";
			this.ReflectTexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.ReflectTexLabel, "The reflection texture file ( a cube map or a spherical map )");
			//
			// GlossTexLabel
			//
			this.GlossTexLabel.AutoSize = true;
			this.GlossTexLabel.BackColor = System.Drawing.Color.Transparent;
			this.GlossTexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GlossTexLabel.ForeColor = System.Drawing.Color.YellowGreen;
			this.GlossTexLabel.Location = new System.Drawing.Point(3, 277);
			this.GlossTexLabel.Name = "GlossTexLabel";
			this.GlossTexLabel.Size = new System.Drawing.Size(124, 28);
			this.GlossTexLabel.TabIndex = 73;
			this.GlossTexLabel.Text = "Gloss texture";
			this.GlossTexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.GlossTexLabel, "The gloss texture file ( controls the specular power )");
			//
			// EmissiveTexLabel
			//
			this.EmissiveTexLabel.AutoSize = true;
			this.EmissiveTexLabel.BackColor = System.Drawing.Color.Transparent;
			this.EmissiveTexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EmissiveTexLabel.ForeColor = System.Drawing.Color.YellowGreen;
			this.EmissiveTexLabel.Location = new System.Drawing.Point(3, 305);
			this.EmissiveTexLabel.Name = "EmissiveTexLabel";
			this.EmissiveTexLabel.Size = new System.Drawing.Size(124, 28);
			this.EmissiveTexLabel.TabIndex = 74;
			this.EmissiveTexLabel.Text = "Emissive texture";
			this.EmissiveTexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.EmissiveTexLabel, "The emissive texture file ( will be added to the lit colour )");
			//
			// SpecTexLabel
			//
			this.SpecTexLabel.AutoSize = true;
			this.SpecTexLabel.BackColor = System.Drawing.Color.Transparent;
			this.SpecTexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SpecTexLabel.ForeColor = System.Drawing.Color.YellowGreen;
			this.SpecTexLabel.Location = new System.Drawing.Point(3, 333);
			this.SpecTexLabel.Name = "SpecTexLabel";
			this.SpecTexLabel.Size = new System.Drawing.Size(124, 28);
			this.SpecTexLabel.TabIndex = 75;
			this.SpecTexLabel.Text = "Specular texture";
			this.SpecTexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.SpecTexLabel, "The specular texture file ( will modulate the specular highlights )");
			//
			// AOTexLabel
			//
			this.AOTexLabel.AutoSize = true;
			this.AOTexLabel.BackColor = System.Drawing.Color.Transparent;
			this.AOTexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AOTexLabel.ForeColor = System.Drawing.Color.YellowGreen;
			this.AOTexLabel.Location = new System.Drawing.Point(3, 137);
			this.AOTexLabel.Name = "AOTexLabel";
		}
		#endregion

		/// <summary>
		/// RAMBar keeps its bottom edge; its height is the free share of physical memory out of the
		/// 30 pixels it has at design time.
		/// </summary>
		private void UpdateFreeRAMIndicator()
		{
			// ComputerInfo reports physical memory in bytes as ulong values.
			Microsoft.VisualBasic.Devices.ComputerInfo info = new Microsoft.VisualBasic.Devices.ComputerInfo();
			// The multiply is done before the divide, in ulong, so the share is not truncated to
			// zero. For example, with 4 GiB free of 16 GiB, 30 × 4 / 16 gives 7 pixels; with no
			// memory free it gives 0.
			int height = (int)(30 * info.AvailablePhysicalMemory / info.TotalPhysicalMemory);
			// The top moves to 504 − height, so the bar grows upwards from a fixed bottom edge.
			// With the 7 pixels above, it spans y = 497 to 504.
			RAMBar.SetBounds(RAMBar.Left, 504 - height, RAMBar.Width, height);
		}

		private void OnClosing_Dialog(object sender, FormClosingEventArgs e)
		{
			// A running bake is stopped and the window stays, as it is; closing it again ends the program.
			lock (mySync)
			{
				// A set m_thread means a bake is running. m_preview is the dialog running it, and
				// Stop only asks it to end.
				if (m_thread != null)
				{
					m_preview.Stop();
					// Cancelling keeps the window open. After RenderFinished clears m_thread, the
					// next close is no longer blocked.
					e.Cancel = true;
				}
			}
		}
		/// <summary>
		/// Starts a bake, or stops the running one. The settings are copied once, so edits made in
		/// the window during the bake do not reach it.
		/// </summary>
		private void OnClick_Generate(object sender, EventArgs e)
		{
			lock (mySync)
			{
				// While a bake runs this is the Stop button.
				if (m_thread != null)
				{
					m_preview.Stop();
					return;
				}
			}
			// The snapshot the bake and the overwrite check both use.
			SettingsData s = GetSettings();
			if (s.OverwriteWarningChk)
			{
				// Keeps only the output paths that already exist on disk, one per line. If none
				// exist the string is empty and no warning is shown.
				string existing = string.Join(Environment.NewLine, NormalMapGenerator.OutputFiles(s).FindAll(System.IO.File.Exists));
				// Any answer other than OK, including closing the message box, returns without
				// starting anything.
				if (existing.Length > 0 && MessageBox.Show(this, "These files exist and will be overwritten:" + Environment.NewLine + existing, "Generate", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
					return;
			}
			unsafe
			{
				// Copies the snapshot into a native holder sized for Settings, which the preview
				// dialog reads. It is freed only in RenderFinished, so it lives exactly as long as
				// the bake.
				Settings* settings = (Settings*)Module1.NewManagedHolder(s, (ulong)sizeof(Settings));
				m_preview = new PreviewNewDlg(settings, m_pPM, s.OverwriteWarningChk);
				// Runs when the bake ends. It clears the running mark under the lock, frees the
				// holder and sets the button image back to 0.
				m_preview.RenderFinished += (o, a) =>
				{
					lock (mySync)
						m_thread = null;
					Module1.FreeManagedHolder(settings);
					ChangeGenerateButtonImage(0);
				};
				// The preview dialog is disposed by its own FormClosed event, because nothing else
				// keeps it.
				m_preview.FormClosed += (o, a) => ((Form)o).Dispose();
			}
			// Marks the bake as running only after the preview and its handlers exist, so the Stop
			// paths always have an m_preview to call.
			lock (mySync)
				m_thread = m_preview.GetThread();
			// Image 2 marks the running state, which RenderFinished resets to 0.
			ChangeGenerateButtonImage(2);
			// Modeless, with this window as owner, so the main window stays usable and its
			// Generate button can stop the bake.
			m_preview.Show(this);
		}
		/// <summary>
		/// Picks the dialog by comparing sender with each options button. A button that is not
		/// listed falls through every test.
		/// </summary>
		private void OnExtraMapsConfigButtonClick(object sender, EventArgs e)
		{
			// The normal map, base texture, convexity, vertex colour and derivative map buttons have no options dialog: they open nothing.
			if (sender == GenerateHeightsOptButton)
				MapDialog("HeightConfigDlg").Show(this);
			else if (sender == GenerateOccOptButton)
				MapDialog("AOConfigDlg").Show(this);
			else if (sender == GenerateBentOptButton)
				MapDialog("BentConfigDlg").Show(this);
			else if (sender == GeneratePRTpnOptButton)
				MapDialog("PRTConfigDlg").Show(this);
			else if (sender == GenerateProximityOptButton)
				MapDialog("ProximityConfigDlg").Show(this);
			else if (sender == GenerateCavityOptButton)
				MapDialog("CavityOptionsDlg").Show(this);
			else if (sender == GenerateWireAndRaysOptButton)
				MapDialog("WireframeAndRayFailsOptionsDlg").Show(this);
			else if (sender == GenerateDirectionsOptButton)
				MapDialog("DirectionMapOptionsDlg").Show(this);
			else if (sender == GenerateRadiosityNMOptButton)
				MapDialog("RadiosityNMOptionsDlg").Show(this);
			else if (sender == GenerateCurvatureMapOptionsButton)
				MapDialog("CurvatureConfigDlg").Show(this);
			else if (sender == GenerateTranslucencyMapOptionsButton)
				MapDialog("TranslucencyOptionsDlg").Show(this);
		}
		private unsafe void BrowseDetailFile_Click(object sender, EventArgs e)
		{
			// A null result means the dialog was cancelled, and the text box is left as it was.
			// Only the first returned path is used.
			string[] files = PluginFileDialogs.BrowseOpen(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.ImageImporter, eLAST_FILTER_USED_TYPE.ImageImport, false, this);
			if (files != null)
				FineDetailFile.Text = files[0];
		}
		private unsafe void HighpolyContextMenu_BrowseMeshes_Click(object sender, EventArgs e)
		{
			// The result goes straight to AddMeshes, which receives null when the dialog is
			// cancelled.
			AddMeshes(HighpolyFiles, PluginFileDialogs.BrowseOpen(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.MeshImporter, eLAST_FILTER_USED_TYPE.MeshImport, true, this));
		}
		private void HighpolyContextMenu_BrowseBaseTexture_Click(object sender, EventArgs e)
		{
			// The chosen texture goes into the HighPoly_BaseTexture column of the selected rows,
			// named by the column's Name.
			BrowseForSelectedRows(HighpolyFiles, HighPoly_BaseTexture.Name, xNormalC_SDK_106.ePLUGIN_CATEGORY.ImageImporter, eLAST_FILTER_USED_TYPE.ImageImport);
		}
		private unsafe void HighpolyContextMenu_LoadMeshFolder_Click(object sender, EventArgs e)
		{
			// The dialog gets the plugin manager and is disposed in the finally block, whether or
			// not the user confirms.
			MultiHighLoadDlg dlg = new MultiHighLoadDlg(m_pPM);
			try
			{
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					// Case-sensitive, as the dialog says: each mesh whose name starts so and that has the
					// extension, with the image of the same name (when there is one) as its base texture.
					string[] files = System.IO.Directory.GetFiles(dlg.GetSelectedFolderPath());
					// An ordinal sort gives rows in the same order on every culture. For example,
					// "Rock.obj" comes before "rock.obj" because uppercase letters have lower code
					// points.
					Array.Sort(files, StringComparer.Ordinal);
					foreach (string file in files)
					{
						// With starting name "rock" and extension "obj", "rock_01.obj" is added.
						// "Rock_01.obj" (starts with a capital) and "rock_02.OBJ" (extension
						// compared with ==) are not. GetExtension returns the extension with its
						// dot, hence the "." prefix.
						if (System.IO.Path.GetFileName(file).StartsWith(dlg.GetSelectedStartingName(), StringComparison.Ordinal) && System.IO.Path.GetExtension(file) == "." + dlg.GetSelectedMeshExtensionWithoutPoint())
						{
							// New rows take the scale currently set in HighpolyMeshScale.
							sHIGHPOLY_FILE row = new sHIGHPOLY_FILE(file, (float)HighpolyMeshScale.Value);
							// ChangeExtension adds the missing dot. For example, "rock_01.obj"
							// with "png" gives "rock_01.png" in the same folder.
							string image = System.IO.Path.ChangeExtension(file, dlg.GetSelectedImageExtensionWithoutPoint());
							// A missing image leaves an empty base texture rather than a path that
							// does not exist.
							row.HighPoly_BaseTexture = System.IO.File.Exists(image) ? image : "";
							AddRow(HighpolyFiles, row);
						}
					}
				}
			}
			finally
			{
				dlg.Dispose();
			}
		}
		private void ClearHighpolyMeshesButton_Click(object sender, EventArgs e)
		{
			// Drops every mesh row at once, without asking.
			HighpolyFiles.Rows.Clear();
		}
		private void OnHighpolyDragDrop(object sender, DragEventArgs e)
		{
			// FileDrop data is the array of dropped paths. OnHighpolyDragEnter lets only file
			// drops get this far.
			AddMeshes(HighpolyFiles, (string[])e.Data.GetData(DataFormats.FileDrop));
		}
		private void OnHighpolyDragEnter(object sender, DragEventArgs e)
		{
			// Files are taken; anything else shows no drop effect.
			e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop, false) ? DragDropEffects.All : DragDropEffects.None;
		}
		private unsafe void LowpolyContextMenu_BrowseMeshes_Click(object sender, EventArgs e)
		{
			AddMeshes(LowpolyFiles, PluginFileDialogs.BrowseOpen(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.MeshImporter, eLAST_FILTER_USED_TYPE.MeshImport, true, this));
		}
		private void OnCageFileBrowse(object sender, EventArgs e)
		{
			// A chosen cage is used at once.
			if (BrowseForSelectedRows(LowpolyFiles, LowPoly_CageFile.Name, xNormalC_SDK_106.ePLUGIN_CATEGORY.MeshImporter, eLAST_FILTER_USED_TYPE.MeshImport))
				SetSelectedRows(LowpolyFiles, LowPoly_Use_Cage.Name, true);
		}
		private void LowpolyContextMenu_ResetCage_Click(object sender, EventArgs e)
		{
			// An empty string is what the cage, override and blockers columns hold when no file is
			// set.
			SetSelectedRows(LowpolyFiles, LowPoly_CageFile.Name, "");
		}
		private void LowpolyContextMenu_BrowseHighpolyNormalsOverride_Click(object sender, EventArgs e)
		{
			BrowseForSelectedRows(LowpolyFiles, LowPoly_HighpolyNormalsOverride.Name, xNormalC_SDK_106.ePLUGIN_CATEGORY.ImageImporter, eLAST_FILTER_USED_TYPE.ImageImport);
		}
		private void LowpolyContextMenu_ResetHighpolyNormalsOverride_Click(object sender, EventArgs e)
		{
			SetSelectedRows(LowpolyFiles, LowPoly_HighpolyNormalsOverride.Name, "");
		}
		private void LowpolyContextMenu_BrowseBlockersFile_Click(object sender, EventArgs e)
		{
			BrowseForSelectedRows(LowpolyFiles, Lowpoly_BlockersFile.Name, xNormalC_SDK_106.ePLUGIN_CATEGORY.MeshImporter, eLAST_FILTER_USED_TYPE.MeshImport);
		}
		private void LowpolyContextMenu_ResetBlockersFile_Click(object sender, EventArgs e)
		{
			SetSelectedRows(LowpolyFiles, Lowpoly_BlockersFile.Name, "");
		}
		private void ClearLowpolyMeshesButton_Click(object sender, EventArgs e)
		{
			LowpolyFiles.Rows.Clear();
		}
		private void OnLowpolyDragDrop(object sender, DragEventArgs e)
		{
			AddMeshes(LowpolyFiles, (string[])e.Data.GetData(DataFormats.FileDrop));
		}
		private void OnLowpolyDragEnter(object sender, DragEventArgs e)
		{
			// The same rule as for high poly drops: only files show a drop effect.
			OnHighpolyDragEnter(sender, e);
		}
		private unsafe void BrowseNormalmap_Click(object sender, EventArgs e)
		{
			// BrowseSave returns null on cancel, which leaves the output path unchanged.
			string file = PluginFileDialogs.BrowseSave(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.ImageExporter, eLAST_FILTER_USED_TYPE.ImageExport, this);
			if (file != null)
				NormalmapFile.Text = file;
		}
		private void OnRendererSelChanged(object sender, EventArgs e)
		{
			// The choice is kept for the next start (see FillRenderers).
			OptionsStore.Set("Form1.Renderer", NormalmapRenderer.Text);
		}
		private void ClearRenderMapsButton_Click(object sender, EventArgs e)
		{
			// tableLayoutPanel4 holds the map check boxes and their option buttons.
			foreach (Control control in tableLayoutPanel4.Controls)
			{
				// Only the map check boxes are unticked. The option buttons beside them are left
				// alone, and so are the maps' own settings.
				if (control is CheckBox map)
					map.Checked = false;
			}
		}
		private void OnViewer3DTextureDragDrop(object sender, DragEventArgs e)
		{
			// The first dropped file goes into the text box it was dropped on.
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			// Extra dropped files are ignored, and a drop with no file list changes nothing.
			if (files != null && files.Length > 0)
				((TextBox)sender).Text = files[0];
		}
		private void OnViewer3DTextureDragEnter(object sender, DragEventArgs e)
		{
			// Shares the high poly rule, so the texture boxes accept only file drops.
			OnHighpolyDragEnter(sender, e);
		}
		/// <summary>Shows the material of the selected mesh's row; its edits go back to that row.</summary>
		private void OnViewer3DMesh_SelectChanged(object sender, EventArgs e)
		{
			// Null when no mesh is chosen. In that case the material controls are hidden and the
			// method returns before touching any row.
			MyViewer3DTextureComboItem current = (MyViewer3DTextureComboItem)Viewer3DSelectedMesh.SelectedItem;
			// The chained assignment gives every listed control the same visibility in one step.
			Viewer3d_TexturesPanel.Visible = Viewer3DCastShadows.Visible = Viewer3DReceiveShadows.Visible = Viewer3DBackfaceCull.Visible = Viewer3DMatte.Visible = current != null;
			Viewer3DMeshScale.Visible = Viewer3DMeshScaleLabel.Visible = CleanMapsButton.Visible = current != null;
			if (current == null)
				return;
			// Reads the chosen grid row into an sLOWPOLY_FILE value, whose fields feed the
			// controls below.
			sLOWPOLY_FILE row = (sLOWPOLY_FILE)GetRow(LowpolyFiles, current.Row, typeof(sLOWPOLY_FILE));
			// Set before the first control change, because each assignment below can fire a change
			// handler that would call SetViewer3DMeshCell.
			m_bDisableChangingViewer3DTextures = true;
			// Listed in the order of the text boxes in Viewer3DTextureBoxes. Adding a texture
			// means adding it at the same position in both places.
			string[] textures = { row.LowPoly_BaseTex, row.LowPoly_NormTex, row.LowPoly_HeightTex, row.LowPoly_LMAOTex, row.LowPoly_ReflectTex, row.LowPoly_GlossTex, row.LowPoly_EmissiveTex, row.LowPoly_SpecTex, row.LowPoly_DiffuseGITex, row.LowPoly_VectDispTex };
			// Index i * 2 + 1 skips each Browse button. For example, i = 0 (base) lands on index
			// 1, Viewer3DBaseTex, and i = 2 (height) on index 5, Viewer3DHeightTex.
			for (int i = 0; i < textures.Length; i++)
				Viewer3DTextureBoxes()[i * 2 + 1].Text = textures[i];
			// IndexOf gives -1 for a type not in the list, and SelectedIndex -1 shows no
			// selection.
			Viewer3DNormalMapType.SelectedIndex = Viewer3DNormalMapType.Items.IndexOf(row.LowPoly_NormalMapType);
			Viewer3DNMSwizzleX.SelectedItem = row.LowPoly_NMSwizzleX;
			Viewer3DNMSwizzleY.SelectedItem = row.LowPoly_NMSwizzleY;
			Viewer3DNMSwizzleZ.SelectedItem = row.LowPoly_NMSwizzleZ;
			Viewer3DVectorDisplacementSwizzleX.SelectedItem = row.LowPoly_VDM_SwizzleX;
			Viewer3DVectorDisplacementSwizzleY.SelectedItem = row.LowPoly_VDM_SwizzleY;
			Viewer3DVectorDisplacementSwizzleZ.SelectedItem = row.LowPoly_VDM_SwizzleZ;
			Viewer3DVectorDisplacementTS.Checked = row.LowPoly_VectorDisplacementTS;
			// The row stores the transparency mode as the combo box's item index.
			Viewer3DTransparencyMode.SelectedIndex = row.LowPoly_TransparencyMode;
			Viewer3DAlphaTestValue.Value = (decimal)row.LowPoly_AlphaTest;
			Viewer3DEnableFresnel.Checked = row.LowPoly_Enable_Fresnel;
			Viewer3DFresnelRefractiveIndex.Value = (decimal)row.LowPoly_Fresnel_Refractive_Index;
			Viewer3DReflectHDRMult.Value = (decimal)row.Lowpoly_ReflectHDRMult;
			Viewer3DUsePerVertexColors.Checked = row.LowPoly_UsePerVertexColors;
			Viewer3DCastShadows.Checked = row.LowPoly_CastShadows;
			Viewer3DReceiveShadows.Checked = row.LowPoly_ReceiveShadows;
			Viewer3DBackfaceCull.Checked = row.LowPoly_BackFaceCull;
			Viewer3DMatte.Checked = row.LowPoly_Matte;
			// The row's scale is a float turned into a decimal for the numeric box.
			Viewer3DMeshScale.Value = (decimal)row.Lowpoly_Scale;
			// Cleared last, so from here on user edits write into the row again.
			m_bDisableChangingViewer3DTextures = false;
		}
		/// <summary>Each texture box of the 3D viewer panel after its Browse button.</summary>
		private Control[] Viewer3DTextureBoxes()
		{
			// Buttons sit at even indices and their text boxes at the odd index right after them.
			// Viewer3DBrowseTex finds a box as its button's index + 1, and the clean handler walks
			// the odd indices.
			return new Control[] { BrowseBaseTex, Viewer3DBaseTex, BrowseNormalTex, Viewer3DNormalTex, BrowseHeightTex, Viewer3DHeightTex, BrowseOccLMTex, Viewer3DOccLMTex,
				BrowseReflectTex, Viewer3DReflectionTex, BrowseGlossTex, Viewer3DGlossTex, BrowseEmissiveTex, Viewer3DEmissiveTex, BrowseSpecTex, Viewer3DSpecTex,
				BrowseDiffuseGITex, Viewer3DDiffuseGITex, BrowseVectorDisplacementTex, Viewer3DVectorDisplacementTex };
		}
		/// <summary>Writes value into the column of the selected mesh's row, unless the panel is being filled.</summary>
		private void SetViewer3DMeshCell(DataGridViewColumn column, object value)
		{
			// Skips the write while the panel is being filled, and when no mesh is chosen.
			if (!m_bDisableChangingViewer3DTextures && Viewer3DSelectedMesh.SelectedItem != null)
				((MyViewer3DTextureComboItem)Viewer3DSelectedMesh.SelectedItem).Row.Cells[column.Name].Value = value;
		}
		private void OnViewer3DNormalMapTypeSelChanged(object sender, EventArgs e)
		{
			// With no type selected, SelectedItem is null and null is written to the cell.
			SetViewer3DMeshCell(LowPoly_NormalMapType, Viewer3DNormalMapType.SelectedItem);
		}
		private void OnViewer3DMeshScaleChanged(object sender, EventArgs e)
		{
			// The float is written with the window's number format. With no format string this is
			// the general format, so 0.5 becomes "0.5" even on a culture with a comma separator.
			SetViewer3DMeshCell(Lowpoly_Scale, ((float)Viewer3DMeshScale.Value).ToString(m_nfi));
		}
		private void OnViewer3DCleanMapsButtonClicked(object sender, EventArgs e)
		{
			Control[] boxes = Viewer3DTextureBoxes();
			// Only the odd indices, which are the text boxes, are cleared. The Browse buttons keep
			// their images and text.
			for (int i = 1; i < boxes.Length; i += 2)
				boxes[i].Text = "";
		}
		private unsafe void Viewer3DBrowseTex(object sender, EventArgs e)
		{
			Control[] boxes = Viewer3DTextureBoxes();
			string[] files = PluginFileDialogs.BrowseOpen(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.ImageImporter, eLAST_FILTER_USED_TYPE.ImageImport, false, this);
			if (files != null)
				boxes[Array.IndexOf(boxes, sender) + 1].Text = files[0];
		}
		private void OnViewer3DDualviewCheckedChanged(object sender, EventArgs e)
		{
			// The mode list depends on the dual view setting, so it is rebuilt whenever the box is
			// ticked or cleared.
			FillViewer3DVideoModes();
		}
		/// <summary>The default graphics driver's video modes; the chosen one stays chosen, else the largest.</summary>
		private unsafe void FillViewer3DVideoModes()
		{
			// Read before Clear empties the list, so the previous choice can be found again.
			string mode = Viewer3DVideoMode.Text;
			Viewer3DVideoMode.Items.Clear();
			// The modes come from the plugin registered as "DefaultGraphicDriver", for the current
			// dual view setting.
			Viewer3DVideoMode.Items.AddRange(Module1.GetManaged<PluginRegistry>(m_pPM).Default<xNormalC_SDK_106.GraphicsDrv>("DefaultGraphicDriver").VideoModes(Viewer3DDualview.Checked));
			// For example, "1280x720" stays selected if the new list has it. Otherwise the last
			// item is chosen, and with an empty list Count − 1 is -1, which leaves nothing
			// selected.
			Viewer3DVideoMode.SelectedIndex = Viewer3DVideoMode.Items.Contains(mode) ? Viewer3DVideoMode.Items.IndexOf(mode) : Viewer3DVideoMode.Items.Count - 1;
		}
		/// <summary>Runs the 3D viewer on the visible meshes of the window's settings; the main window waits until it closes.</summary>
		private unsafe void OnClick_Launch3DViewer(object sender, EventArgs e)
		{
			// A native copy of the window's settings for the viewer. It is freed in the finally
			// block on every path.
			Settings* s = NewNativeSettings();
			IViewer3D* viewer = null;
			try
			{
				// For example, "1280x720" splits into "1280" and "720", which become the width and
				// height passed to the viewer.
				string[] size = Viewer3DVideoMode.Text.Split('x');
				// The tangent basis plugin registered as "DefaultTBCalculator". Its native pointer
				// is handed to the viewer.
				xNormalC_SDK_106.Plugin tbc = Module1.GetManaged<PluginRegistry>(m_pPM).Default<xNormalC_SDK_106.TangentBasisCalculator>("DefaultTBCalculator");
				viewer = Module1.CreateViewer3D(s, float.Parse(size[0]), float.Parse(size[1]), m_pPM, (xNormalC_SDK_106.ITangentBasisCalculator*)tbc.Native, Viewer3DRunWindowed.Checked, Viewer3DUseXBox360Pad.Checked);
				// Run is given this window; the viewer's handling of it decides how long this call
				// blocks.
				Module1.GetManaged<Viewer3D>(viewer).Run(this);
			}
			catch (Exception ex)
			{
				// Any failure, including a mode text that does not parse or a viewer that cannot
				// be created, ends up as this message.
				MessageBox.Show(this, ex.Message, "3D viewer", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Both releases run after a success and after an exception. viewer is still null
				// if creation threw.
				Viewer3D.Release(viewer);
				Module1.FreeManagedHolder(s);
			}
		}
		private void LoadSettingsButton_Click(object sender, EventArgs e)
		{
			// SettingsFileDialog returns null when the user cancels, and then nothing is loaded.
			string file = SettingsFileDialog(new OpenFileDialog());
			if (file != null)
				LoadSettingsFile(file);
		}
		private void RestoreSettingsButton_Click(object sender, EventArgs e)
		{
			RestoreSettings();
		}
		private void SaveSettingsButton_Click(object sender, EventArgs e)
		{
			string file = SettingsFileDialog(new SaveFileDialog());
			if (file != null)
				Settings.Save(GetSettings(), file);
		}
		private void AcidExampleButton_Click(object sender, EventArgs e)
		{
			// Each example button passes its example's name to LoadExample.
			LoadExample("smiley");
		}
		private void ParallaxExampleButton_Click(object sender, EventArgs e)
		{
			LoadExample("parallaxWall");
		}
		private void FlagExampleButton_Click(object sender, EventArgs e)
		{
			LoadExample("flag");
		}
		private void MirroredUVsAndHardEdgesTestExampleButton_Click(object sender, EventArgs e)
		{
			LoadExample("mirroredUVs");
		}
		private void RaytracedBoxExampleButton_Click(object sender, EventArgs e)
		{
			LoadExample("raytracedBox");
		}
		private void CornellBoxExampleButton_Click(object sender, EventArgs e)
		{
			LoadExample("cornellBox");
		}
		private void VDMExampleButton_Click(object sender, EventArgs e)
		{
			LoadExample("vdm");
		}
		private unsafe void NMToCavity_Click(object sender, EventArgs e)
		{
			// The using block disposes the dialog after it closes.
			using (NormalmapToCavityDlg dlg = new NormalmapToCavityDlg(this, m_pPM))
			{
				dlg.ShowDialog();
			}
		}
		private unsafe void OnPhotoNormalButtonClick(object sender, EventArgs e)
		{
			using (PhotoNormal dlg = new PhotoNormal(this, m_pPM))
			{
				dlg.ShowDialog();
			}
		}
		private unsafe void ObjectTangentSpaceConverterButton_Click(object sender, EventArgs e)
		{
			// try/finally does what using does: the dialog is disposed even if ShowDialog throws.
			ObjectTangentSpaceConverterDlg dlg = new ObjectTangentSpaceConverterDlg(this, m_pPM);
			try
			{
				dlg.ShowDialog(this);
			}
			finally
			{
				dlg.Dispose();
			}
		}
		private unsafe void OnHeightmapToOcclusionMapClick(object sender, EventArgs e)
		{
			HMToOccDlg dlg = new HMToOccDlg(this, m_pPM);
			try
			{
				dlg.ShowDialog(this);
			}
			finally
			{
				dlg.Dispose();
			}
		}
		private unsafe void HeightmapToConemapButton_Click(object sender, EventArgs e)
		{
			HeightmapToConemapDlg dlg = new HeightmapToConemapDlg(this, m_pPM);
			try
			{
				dlg.ShowDialog(this);
			}
			finally
			{
				dlg.Dispose();
			}
		}
		private unsafe void SimpleAOCalculatorButton_Click(object sender, EventArgs e)
		{
			SimpleAODlg dlg = new SimpleAODlg(this, m_pPM);
			dlg.ShowDialog();
		}
		private unsafe void OnRayDistanceCalculatorClick(object sender, EventArgs e)
		{
			// The distance calculator gets a native copy of the current settings to read and
			// write.
			Settings* s = NewNativeSettings();
			try
			{
				using (DistanceCalculatorDlg dlg = new DistanceCalculatorDlg(m_pPM, s))
				{
					// Only on OK is the holder's data read back into the window, so Cancel leaves
					// the window unchanged. The holder is freed in either case.
					if (dlg.ShowDialog(this) == DialogResult.OK)
						SetSettings(Module1.GetManaged<SettingsData>(s));
				}
			}
			finally
			{
				Module1.FreeManagedHolder(s);
			}
		}
		private unsafe void OnSBMConverterToolbutton_Click(object sender, EventArgs e)
		{
			// Several meshes can be picked. Cancelling returns null, and no converter dialog
			// opens.
			string[] files = PluginFileDialogs.BrowseOpen(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.MeshImporter, eLAST_FILTER_USED_TYPE.MeshImport, true, this);
			if (files != null)
			{
				// The converter gets its own list built from the chosen paths.
				SBMConverterDlg dlg = new SBMConverterDlg(m_pPM, new System.Collections.Generic.List<string>(files), true);
				try
				{
					dlg.ShowDialog(this);
				}
				finally
				{
					dlg.Dispose();
				}
			}
		}
		/// <summary>
		/// Asks for a latitude-longitude environment image and where to save its ambient map (same size and
		/// layout), computes it with a progress window and saves it; a failure is shown.
		/// </summary>
		private unsafe void AmbientCubemapGeneratorToolButton_Click(object sender, EventArgs e)
		{
			string[] files = PluginFileDialogs.BrowseOpen(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.ImageImporter, eLAST_FILTER_USED_TYPE.ImageImport, false, this);
			// The save dialog is shown only after an image was chosen. A cancel in either dialog
			// leaves output null.
			string output = files == null ? null : PluginFileDialogs.BrowseSave(m_pPM, xNormalC_SDK_106.ePLUGIN_CATEGORY.ImageExporter, eLAST_FILTER_USED_TYPE.ImageExport, this);
			if (output == null)
			{
				return;
			}
			xNormalC_SDK_106.FloatImage* env = null;
			xNormalC_SDK_106.FloatImage* ambient = null;
			// One SHCoefficients on the stack, passed by pointer to CreateAmbientMap. It lives
			// only for this call.
			SHCoefficients* sh = stackalloc SHCoefficients[1];
			GenericProgressDlg dlg = new GenericProgressDlg("Environment to ambient cube map converter");
			try
			{
				// If loading throws, ambient stays null and the catch shows the message.
				env = ImageIO.LoadImage(m_pPM, files[0]);
				// The ambient image takes the width and height of the loaded environment image.
				ambient = xNormalC_SDK_106.FloatImage.Create(env->m_width, env->m_height);
				// dlg.Run drives the computation and passes the progress callback to it.
				dlg.Run(this, progress => Module1.CreateAmbientMap(env, ambient, sh, 0, progress));
				// When the user stopped the progress window, nothing is saved.
				if (!dlg.Callback.MustStop)
				{
					ImageIO.SaveImage(m_pPM, ambient, output);
				}
			}
			catch (Exception ex)
			{
				// Errors from loading, computing or saving are all shown here.
				MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				dlg.Dispose();
				// Both images are released on every path, including when loading failed and they
				// are still null.
				xNormalC_SDK_106.FloatImage.Release(env);
				xNormalC_SDK_106.FloatImage.Release(ambient);
			}
		}
		private void OnPluginImageClick(object sender, EventArgs e)
		{
			unsafe
			{
				// Dialog for the plugins held by the plugin manager, disposed when it closes.
				PluginManagerDlg dlg = new PluginManagerDlg(m_pPM);
				try
				{
					dlg.ShowDialog(this);
				}
				finally
				{
					dlg.Dispose();
				}
			}
		}
		/// <summary>Hands a link's target to the system's handler; a test puts its own here to see the target.</summary>
		internal static Action<string> OpenWithSystem = target => System.Diagnostics.Process.Start(target);

		/// <summary>The web page link opens its address, the e-mail link a mail to it; a failure is reported.</summary>
		private void OnSupportAndAbout_LinksClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The e-mail link's text gets a mailto: prefix, while the web link is opened by its
			// shown text as is.
			string target = sender == SupportAndAbout_EMailLink1 ? "mailto:" + SupportAndAbout_EMailLink1.Text : ((LinkLabel)sender).Text;
			try
			{
				OpenWithSystem(target);
			}
			catch(Exception ex)
			{
				// The message shows the target that was tried, with the exception text.
				MessageBox.Show(this, "Can't open " + target + ": " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		private void LegalButton_Click(object sender, EventArgs e)
		{
			unsafe
			{
				// Modal, owned by this window, and disposed in the finally block.
				LegalDlg dlg = new LegalDlg(m_pPM);
				try
				{
					dlg.ShowDialog(this);
				}
				finally
				{
					dlg.Dispose();
				}
			}
		}
	}
}
