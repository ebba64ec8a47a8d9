using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Collections.Generic;

using Point = System.Drawing.Point;

namespace xNormal
{
	internal sealed partial class Form1 : System.Windows.Forms.Form
	{
		void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager xSaveResourceManager = new System.ComponentModel.ComponentResourceManager( typeof( Form1 ) );
			this.LowPoly_Smooth_Normals.Width = 81;
			this.LowPoly_BaseTex.HeaderText = "BaseTex";
			this.LowPoly_BaseTex.Name = "LowPoly_BaseTex";
			this.LowPoly_BaseTex.Visible = false;
			this.LowPoly_BaseTex.Width = 74;
			this.LowPoly_NormTex.HeaderText = "NormTex";
			this.LowPoly_NormTex.Name = "LowPoly_NormTex";
			this.LowPoly_NormTex.Visible = false;
			this.LowPoly_NormTex.Width = 75;
			this.LowPoly_NormalMapType.HeaderText = "NormalMapType";
			this.LowPoly_NormalMapType.Name = "LowPoly_NormalMapType";
			this.LowPoly_NormalMapType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.LowPoly_NormalMapType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.LowPoly_NormalMapType.Visible = false;
			this.LowPoly_NormalMapType.Width = 91;
			this.LowPoly_HeightTex.HeaderText = "HeightTex";
			this.LowPoly_HeightTex.Name = "LowPoly_HeightTex";
			this.LowPoly_HeightTex.Visible = false;
			this.LowPoly_HeightTex.Width = 81;
			this.LowPoly_LMAOTex.HeaderText = "LMAOTex";
			this.LowPoly_LMAOTex.Name = "LowPoly_LMAOTex";
			this.LowPoly_LMAOTex.Visible = false;
			this.LowPoly_LMAOTex.Width = 80;
			this.LowPoly_UsePerVertexColors.HeaderText = "UsePerVertexAO";
			this.LowPoly_UsePerVertexColors.Name = "LowPoly_UsePerVertexColors";
			this.LowPoly_UsePerVertexColors.Visible = false;
			this.LowPoly_UsePerVertexColors.Width = 93;
			this.LowPoly_ReflectTex.HeaderText = "ReflectTex";
			this.LowPoly_ReflectTex.Name = "LowPoly_ReflectTex";
			this.LowPoly_ReflectTex.Visible = false;
			this.LowPoly_ReflectTex.Width = 84;
			this.LowPoly_Enable_Fresnel.HeaderText = "Enable Fresnel";
			this.LowPoly_Enable_Fresnel.Name = "LowPoly_Enable_Fresnel";
			this.LowPoly_Enable_Fresnel.Visible = false;
			this.LowPoly_Enable_Fresnel.Width = 75;
			this.LowPoly_Fresnel_Refractive_Index.HeaderText = "Fresnel Refractive Index";
			this.LowPoly_Fresnel_Refractive_Index.MaxInputLength = 255;
			this.LowPoly_Fresnel_Refractive_Index.Name = "LowPoly_Fresnel_Refractive_Index";
			this.LowPoly_Fresnel_Refractive_Index.Visible = false;
			this.LowPoly_Fresnel_Refractive_Index.Width = 111;
			this.LowPoly_GlossTex.HeaderText = "GlossTex";
			this.LowPoly_GlossTex.Name = "LowPoly_GlossTex";
			this.LowPoly_GlossTex.Visible = false;
			this.LowPoly_GlossTex.Width = 76;
			this.LowPoly_EmissiveTex.HeaderText = "EmissiveTex";
			this.LowPoly_EmissiveTex.Name = "LowPoly_EmissiveTex";
			this.LowPoly_EmissiveTex.Visible = false;
			this.LowPoly_EmissiveTex.Width = 91;
			this.LowPoly_SpecTex.HeaderText = "SpecTex";
			this.LowPoly_SpecTex.Name = "LowPoly_SpecTex";
			this.LowPoly_SpecTex.Visible = false;
			this.LowPoly_SpecTex.Width = 75;
			this.LowPoly_DiffuseGITex.HeaderText = "DiffuseGITex";
			this.LowPoly_DiffuseGITex.Name = "LowPoly_DiffuseGITex";
			this.LowPoly_DiffuseGITex.Visible = false;
			this.LowPoly_DiffuseGITex.Width = 94;
			this.LowPoly_Batch_Protection.HeaderText = "Batch Protection";
			this.LowPoly_Batch_Protection.Name = "LowPoly_Batch_Protection";
			this.LowPoly_Batch_Protection.ToolTipText = "Check it to prevent the pixels of this mesh to be overwritten by the next batch-rendered mesh";
			this.LowPoly_Batch_Protection.Width = 83;
			this.LowPoly_CastShadows.HeaderText = "Cast Shadows";
			this.LowPoly_CastShadows.Name = "LowPoly_CastShadows";
			this.LowPoly_CastShadows.Visible = false;
			this.LowPoly_CastShadows.Width = 73;
			this.LowPoly_ReceiveShadows.HeaderText = "Receive Shadows";
			this.LowPoly_ReceiveShadows.Name = "LowPoly_ReceiveShadows";
			this.LowPoly_ReceiveShadows.Visible = false;
			this.LowPoly_ReceiveShadows.Width = 90;
			this.LowPoly_BackFaceCull.HeaderText = "Backface Cull";
			this.LowPoly_BackFaceCull.Name = "LowPoly_BackFaceCull";
			this.LowPoly_BackFaceCull.Visible = false;
			this.LowPoly_BackFaceCull.Width = 71;
			this.LowPoly_NMSwizzleX.HeaderText = "Normalmap Swizzle X";
			this.LowPoly_NMSwizzleX.Name = "LowPoly_NMSwizzleX";
			this.LowPoly_NMSwizzleX.Visible = false;
			this.LowPoly_NMSwizzleX.Width = 122;
			this.LowPoly_NMSwizzleY.HeaderText = "Normalmap Swizzle Y";
			this.LowPoly_NMSwizzleY.Name = "LowPoly_NMSwizzleY";
			this.LowPoly_NMSwizzleY.Visible = false;
			this.LowPoly_NMSwizzleY.Width = 122;
			this.LowPoly_NMSwizzleZ.HeaderText = "Normalmap Swizzle Z";
			this.LowPoly_NMSwizzleZ.Name = "LowPoly_NMSwizzleZ";
			this.LowPoly_NMSwizzleZ.Visible = false;
			this.LowPoly_NMSwizzleZ.Width = 122;
			this.LowPoly_CageFile.HeaderText = "Cage file";
			this.LowPoly_CageFile.Name = "LowPoly_CageFile";
			this.LowPoly_CageFile.ReadOnly = true;
			this.LowPoly_CageFile.Width = 68;
			this.LowPoly_TransparencyMode.HeaderText = "Transparency mode";
			this.LowPoly_TransparencyMode.Name = "LowPoly_TransparencyMode";
			this.LowPoly_TransparencyMode.Visible = false;
			this.LowPoly_TransparencyMode.Width = 115;
			this.LowPoly_AlphaTest.HeaderText = "Alpha test";
			this.LowPoly_AlphaTest.Name = "LowPoly_AlphaTest";
			this.LowPoly_AlphaTest.Visible = false;
			this.LowPoly_AlphaTest.Width = 73;

			this.LowPoly_Matte.HeaderText = "Matte";
			this.LowPoly_Matte.Name = "LowPoly_Matte";
			this.LowPoly_Matte.Visible = false;
			this.LowPoly_Matte.Width = 40;
			this.LowPoly_HighpolyNormalsOverride.HeaderText = "Highpoly normals override";
			this.LowPoly_HighpolyNormalsOverride.MaxInputLength = 1024;
			this.LowPoly_HighpolyNormalsOverride.Name = "LowPoly_HighpolyNormalsOverride";
			this.LowPoly_HighpolyNormalsOverride.Width = 140;
			this.Lowpoly_HighpolyNormalsOverrideTangentSpace.HeaderText = "Highpoly normals override tangent space";
			this.Lowpoly_HighpolyNormalsOverrideTangentSpace.Name = "Lowpoly_HighpolyNormalsOverrideTangentSpace";
			this.Lowpoly_HighpolyNormalsOverrideTangentSpace.Width = 123;
			this.Lowpoly_Scale.HeaderText = "Scale";
			this.Lowpoly_Scale.MaxInputLength = 255;
			this.Lowpoly_Scale.Name = "Lowpoly_Scale";
			this.Lowpoly_Scale.Width = 59;
			this.Lowpoly_ReflectHDRMult.HeaderText = "Lowpoly_ReflectHDRMult";
			this.Lowpoly_ReflectHDRMult.Name = "Lowpoly_ReflectHDRMult";
			this.Lowpoly_ReflectHDRMult.Visible = false;
			this.Lowpoly_ReflectHDRMult.Width = 155;
			this.Lowpoly_MatchUVs.HeaderText = "Match UVs";
			this.Lowpoly_MatchUVs.Name = "Lowpoly_MatchUVs";
			this.Lowpoly_MatchUVs.Width = 59;
			this.Lowpoly_BlockersFile.HeaderText = "Blockers file";
			this.Lowpoly_BlockersFile.Name = "Lowpoly_BlockersFile";
			this.Lowpoly_BlockersFile.Width = 82;
			this.LowPoly_VectDispTex.HeaderText = "Vector displacement map";
			this.LowPoly_VectDispTex.Name = "LowPoly_VectDispTex";
			this.LowPoly_VectDispTex.Visible = false;
			this.LowPoly_VectDispTex.Width = 120;
			this.LowPoly_VDM_SwizzleX.HeaderText = "VDM Swizzle X";
			this.LowPoly_VDM_SwizzleX.Name = "LowPoly_VDM_SwizzleX";
			this.LowPoly_VDM_SwizzleX.Visible = false;
			this.LowPoly_VDM_SwizzleX.Width = 87;
			this.LowPoly_VDM_SwizzleY.HeaderText = "VDM Swizzle Y";
			this.LowPoly_VDM_SwizzleY.Name = "LowPoly_VDM_SwizzleY";
			this.LowPoly_VDM_SwizzleY.Visible = false;
			this.LowPoly_VDM_SwizzleY.Width = 87;
			this.LowPoly_VDM_SwizzleZ.HeaderText = "VDM Swizzle Z";
			this.LowPoly_VDM_SwizzleZ.Name = "LowPoly_VDM_SwizzleZ";
			this.LowPoly_VDM_SwizzleZ.Visible = false;
			this.LowPoly_VDM_SwizzleZ.Width = 87;
			this.LowPoly_VectorDisplacementTS.HeaderText = "VDM Tangent Space";
			this.LowPoly_VectorDisplacementTS.Name = "LowPoly_VectorDisplacementTS";
			this.LowPoly_VectorDisplacementTS.Visible = false;
			this.LowPoly_VectorDisplacementTS.Width = 103;
			this.LowPoly_UOffset.HeaderText = "U Offset";
			this.LowPoly_UOffset.Name = "LowPoly_UOffset";
			this.LowPoly_UOffset.Width = 66;
			this.LowPoly_VOffset.HeaderText = "V Offset";
			this.LowPoly_VOffset.Name = "LowPoly_VOffset";
			this.LowPoly_VOffset.Width = 65;
			this.LowPoly_PosOffset.HeaderText = "Position offset";
			this.LowPoly_PosOffset.MaxInputLength = 255;
			this.LowPoly_PosOffset.Name = "LowPoly_PosOffset";
			this.LowPoly_PosOffset.Width = 90;

			this.LowpolyContextMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.LowpolyContextMenu_BrowseMeshes,
            this.toolStripMenuItem1,
            this.LowpolyContextMenu_MoveUp,
            this.LowpolyContextMenu_MoveDown,
            this.toolStripMenuItem2,
            this.LowpolyContextMenu_DeleteMeshes,
            this.toolStripMenuItem7,
            this.LowpolyContextMenu_ToggleVisibility,
            this.toolStripSeparator3,
            this.LowpolyContextMenu_BrowseCage,
            this.LowpolyContextMenu_ResetCage,
            this.toolStripMenuItem8,
            this.LowpolyContextMenu_BrowseHighpolyNormalsOverride,
            this.LowpolyContextMenu_ResetHighpolyNormalsOverride,
            this.toolStripMenuItem3,
            this.LowpolyContextMenu_BrowseBlockersFile,
            this.LowpolyContextMenu_ResetBlockersFile } );
			this.LowpolyContextMenu.Name = "LowpolyContextMenu";
			this.LowpolyContextMenu.Size = new System.Drawing.Size( 274, 282 );
			this.LowpolyContextMenu.Opening += new CancelEventHandler( OnLowpolyFilesContextMenu_Open );
			this.LowpolyContextMenu_BrowseMeshes.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "LowpolyContextMenu_BrowseMeshes.Image" ) ) );
			this.LowpolyContextMenu_BrowseMeshes.Name = "LowpolyContextMenu_BrowseMeshes";
			this.LowpolyContextMenu_BrowseMeshes.Size = new System.Drawing.Size( 273, 22 );
			this.LowpolyContextMenu_BrowseMeshes.Text = "Browse meshes";
			this.LowpolyContextMenu_BrowseMeshes.ToolTipText = "Browse lowpoly meshes files";
			this.LowpolyContextMenu_BrowseMeshes.Click += new System.EventHandler( this.LowpolyContextMenu_BrowseMeshes_Click );
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size( 270, 6 );
			this.LowpolyContextMenu_MoveUp.Enabled = false;
			this.LowpolyContextMenu_MoveUp.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "LowpolyContextMenu_MoveUp.Image" ) ) );
			this.LowpolyContextMenu_MoveUp.Name = "LowpolyContextMenu_MoveUp";
			this.LowpolyContextMenu_MoveUp.Size = new System.Drawing.Size( 273, 22 );
			this.LowpolyContextMenu_MoveUp.Text = "Move up";
			this.LowpolyContextMenu_MoveUp.ToolTipText = "Move the selected lowpoly model one position up ( remember that order matters because first positioned models will render first )";
			this.LowpolyContextMenu_MoveUp.Click += new System.EventHandler( this.ContextMenu_MoveUp_Click );
			this.LowpolyContextMenu_MoveDown.Enabled = false;
			this.LowpolyContextMenu_MoveDown.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "LowpolyContextMenu_MoveDown.Image" ) ) );
			this.LowpolyContextMenu_MoveDown.Name = "LowpolyContextMenu_MoveDown";
			this.LowpolyContextMenu_MoveDown.Size = new System.Drawing.Size( 273, 22 );
			this.LowpolyContextMenu_MoveDown.Text = "Move down";
			this.LowpolyContextMenu_MoveDown.ToolTipText = "Move the selected lowpoly model one position down ( remember that order matters because first positioned models will render first )";
			this.LowpolyContextMenu_MoveDown.Click += new System.EventHandler( this.ContextMenu_MoveDown_Click );
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size( 270, 6 );
			this.LowpolyContextMenu_DeleteMeshes.Enabled = false;
			this.LowpolyContextMenu_DeleteMeshes.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "LowpolyContextMenu_DeleteMeshes.Image" ) ) );
			this.LowpolyContextMenu_DeleteMeshes.Name = "LowpolyContextMenu_DeleteMeshes";
			this.LowpolyContextMenu_DeleteMeshes.Size = new System.Drawing.Size( 273, 22 );
			this.LowpolyContextMenu_DeleteMeshes.Text = "Delete";
			this.LowpolyContextMenu_DeleteMeshes.ToolTipText = "Delete the selected lowpoly model";
			this.LowpolyContextMenu_DeleteMeshes.Click += new System.EventHandler( this.LowpolyContextMenu_DeleteMeshes_Click );
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size( 270, 6 );
			this.LowpolyContextMenu_ToggleVisibility.Enabled = false;
			this.LowpolyContextMenu_ToggleVisibility.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "LowpolyContextMenu_ToggleVisibility.Image" ) ) );
			this.LowpolyContextMenu_ToggleVisibility.Name = "LowpolyContextMenu_ToggleVisibility";
			this.LowpolyContextMenu_ToggleVisibility.Size = new System.Drawing.Size( 273, 22 );
			this.LowpolyContextMenu_ToggleVisibility.Text = "Toggle visibility";
			this.LowpolyContextMenu_ToggleVisibility.Click += new System.EventHandler( this.LowpolyContextMenu_ToggleVisibility_Click );
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size( 270, 6 );
			this.LowpolyContextMenu_BrowseCage.Enabled = false;
			this.LowpolyContextMenu_BrowseCage.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "LowpolyContextMenu_BrowseCage.Image" ) ) );
			this.LowpolyContextMenu_BrowseCage.Name = "LowpolyContextMenu_BrowseCage";
			this.LowpolyContextMenu_BrowseCage.Size = new System.Drawing.Size( 273, 22 );
			this.LowpolyContextMenu_BrowseCage.Text = "Browse external cage file";
			this.LowpolyContextMenu_BrowseCage.Click += new System.EventHandler( this.OnCageFileBrowse );
			this.LowpolyContextMenu_ResetCage.Enabled = false;
			this.LowpolyContextMenu_ResetCage.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "LowpolyContextMenu_ResetCage.Image" ) ) );
			this.LowpolyContextMenu_ResetCage.Name = "LowpolyContextMenu_ResetCage";
			this.LowpolyContextMenu_ResetCage.Size = new System.Drawing.Size( 273, 22 );
			this.LowpolyContextMenu_ResetCage.Text = "Reset external cage file";
			this.LowpolyContextMenu_ResetCage.Click += new System.EventHandler( this.LowpolyContextMenu_ResetCage_Click );
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size( 270, 6 );
			this.LowpolyContextMenu_BrowseHighpolyNormalsOverride.Enabled = false;
			this.LowpolyContextMenu_BrowseHighpolyNormalsOverride.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "LowpolyContextMenu_BrowseHighpolyNormalsOverride.Image" ) ) );
			this.LowpolyContextMenu_BrowseHighpolyNormalsOverride.Name = "LowpolyContextMenu_BrowseHighpolyNormalsOverride";
			this.LowpolyContextMenu_BrowseHighpolyNormalsOverride.Size = new System.Drawing.Size( 273, 22 );
			this.LowpolyContextMenu_BrowseHighpolyNormalsOverride.Text = "Browse highpoly normals override file";
			this.LowpolyContextMenu_BrowseHighpolyNormalsOverride.Click += new System.EventHandler( this.LowpolyContextMenu_BrowseHighpolyNormalsOverride_Click );
			this.LowpolyContextMenu_ResetHighpolyNormalsOverride.Enabled = false;
			this.LowpolyContextMenu_ResetHighpolyNormalsOverride.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "LowpolyContextMenu_ResetHighpolyNormalsOverride.Image" ) ) );
			this.LowpolyContextMenu_ResetHighpolyNormalsOverride.Name = "LowpolyContextMenu_ResetHighpolyNormalsOverride";
			this.LowpolyContextMenu_ResetHighpolyNormalsOverride.Size = new System.Drawing.Size( 273, 22 );
			this.LowpolyContextMenu_ResetHighpolyNormalsOverride.Text = "Reset highpoly normals override file";
			this.LowpolyContextMenu_ResetHighpolyNormalsOverride.Click += new System.EventHandler( this.LowpolyContextMenu_ResetHighpolyNormalsOverride_Click );
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size( 270, 6 );
			this.LowpolyContextMenu_BrowseBlockersFile.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "LowpolyContextMenu_BrowseBlockersFile.Image" ) ) );
			this.LowpolyContextMenu_BrowseBlockersFile.Name = "LowpolyContextMenu_BrowseBlockersFile";
			this.LowpolyContextMenu_BrowseBlockersFile.Size = new System.Drawing.Size( 273, 22 );
			this.LowpolyContextMenu_BrowseBlockersFile.Text = "Browse blockers file";
			this.LowpolyContextMenu_BrowseBlockersFile.Click += new System.EventHandler( this.LowpolyContextMenu_BrowseBlockersFile_Click );
			this.LowpolyContextMenu_ResetBlockersFile.Enabled = false;
			this.LowpolyContextMenu_ResetBlockersFile.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "LowpolyContextMenu_ResetBlockersFile.Image" ) ) );
			this.LowpolyContextMenu_ResetBlockersFile.Name = "LowpolyContextMenu_ResetBlockersFile";
			this.LowpolyContextMenu_ResetBlockersFile.Size = new System.Drawing.Size( 273, 22 );
			this.LowpolyContextMenu_ResetBlockersFile.Text = "Reset blockers file";
			this.LowpolyContextMenu_ResetBlockersFile.Click += new System.EventHandler( this.LowpolyContextMenu_ResetBlockersFile_Click );

			this.HighpolyContextMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.HighpolyContextMenu_BrowseMeshes,
            this.toolStripSeparator1,
            this.HighpolyContextMenu_BrowseBaseTexture,
            this.HighpolyContextMenu_ResetBaseTexture,
            this.toolStripMenuItem9,
            this.HighpolyContextMenu_LoadMeshFolder,
            this.toolStripMenuItem6,
            this.HighpolyContextMenu_ToggleVisibility,
            this.toolStripSeparator2,
            this.HighpolyContextMenu_DeleteMesh} );
			this.HighpolyContextMenu.Name = "LowpolyContextMenu";
			this.HighpolyContextMenu.Size = new System.Drawing.Size( 236, 160 );
			this.HighpolyContextMenu.Opening += new CancelEventHandler( OnHighpolyFilesContextMenu_Open );
			this.HighpolyContextMenu_BrowseMeshes.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "HighpolyContextMenu_BrowseMeshes.Image" ) ) );
			this.HighpolyContextMenu_BrowseMeshes.Name = "HighpolyContextMenu_BrowseMeshes";
			this.HighpolyContextMenu_BrowseMeshes.Size = new System.Drawing.Size( 235, 22 );
			this.HighpolyContextMenu_BrowseMeshes.Text = "Browse meshes";
			this.HighpolyContextMenu_BrowseMeshes.ToolTipText = "Browse highpoly meshes files";
			this.HighpolyContextMenu_BrowseMeshes.Click += new System.EventHandler( this.HighpolyContextMenu_BrowseMeshes_Click );
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size( 232, 6 );
			this.HighpolyContextMenu_BrowseBaseTexture.Enabled = false;
			this.HighpolyContextMenu_BrowseBaseTexture.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "HighpolyContextMenu_BrowseBaseTexture.Image" ) ) );
			this.HighpolyContextMenu_BrowseBaseTexture.Name = "HighpolyContextMenu_BrowseBaseTexture";
			this.HighpolyContextMenu_BrowseBaseTexture.Size = new System.Drawing.Size( 235, 22 );
			this.HighpolyContextMenu_BrowseBaseTexture.Text = "Browse base texture for baking";
			this.HighpolyContextMenu_BrowseBaseTexture.ToolTipText = "Browse the highpoly base texture to be baked into the lowpoly model";
			this.HighpolyContextMenu_BrowseBaseTexture.Click += new System.EventHandler( this.HighpolyContextMenu_BrowseBaseTexture_Click );
			this.HighpolyContextMenu_ResetBaseTexture.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "HighpolyContextMenu_ResetBaseTexture.Image" ) ) );
			this.HighpolyContextMenu_ResetBaseTexture.Name = "HighpolyContextMenu_ResetBaseTexture";
			this.HighpolyContextMenu_ResetBaseTexture.Size = new System.Drawing.Size( 235, 22 );
			this.HighpolyContextMenu_ResetBaseTexture.Text = "&Reset base texture for baking";
			this.HighpolyContextMenu_ResetBaseTexture.Click += new System.EventHandler( this.HighpolyContextMenu_ResetBaseTexture_Click );
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size( 232, 6 );
			this.HighpolyContextMenu_LoadMeshFolder.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "HighpolyContextMenu_LoadMeshFolder.Image" ) ) );
			this.HighpolyContextMenu_LoadMeshFolder.Name = "HighpolyContextMenu_LoadMeshFolder";
			this.HighpolyContextMenu_LoadMeshFolder.Size = new System.Drawing.Size( 235, 22 );
			this.HighpolyContextMenu_LoadMeshFolder.Text = "Load mesh folder";
			this.HighpolyContextMenu_LoadMeshFolder.Click += new System.EventHandler( this.HighpolyContextMenu_LoadMeshFolder_Click );
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size( 232, 6 );
			this.HighpolyContextMenu_ToggleVisibility.Enabled = false;
			this.HighpolyContextMenu_ToggleVisibility.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "HighpolyContextMenu_ToggleVisibility.Image" ) ) );
			this.HighpolyContextMenu_ToggleVisibility.Name = "HighpolyContextMenu_ToggleVisibility";
			this.HighpolyContextMenu_ToggleVisibility.Size = new System.Drawing.Size( 235, 22 );
			this.HighpolyContextMenu_ToggleVisibility.Text = "Toggle visibility";
			this.HighpolyContextMenu_ToggleVisibility.Click += new System.EventHandler( this.HighpolyContextMenu_ToggleVisibility_Click );
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size( 232, 6 );
			this.HighpolyContextMenu_DeleteMesh.Enabled = false;
			this.HighpolyContextMenu_DeleteMesh.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "HighpolyContextMenu_DeleteMesh.Image" ) ) );
			this.HighpolyContextMenu_DeleteMesh.Name = "HighpolyContextMenu_DeleteMesh";
			this.HighpolyContextMenu_DeleteMesh.Size = new System.Drawing.Size( 235, 22 );
			this.HighpolyContextMenu_DeleteMesh.Text = "Delete";
			this.HighpolyContextMenu_DeleteMesh.ToolTipText = "Delete the selected highpoly mesh";
			this.HighpolyContextMenu_DeleteMesh.Click += new System.EventHandler( this.HighpolyContextMenu_DeleteMesh_Click );
			this.HighpolyModelPanel.BackColor = System.Drawing.Color.Black;
			this.HighpolyModelPanel.Controls.Add( this.tableLayoutPanel3 );
			this.HighpolyModelPanel.Controls.Add( this.HighpolyFiles );
			this.HighpolyModelPanel.Location = new System.Drawing.Point( 120, 105 );
			this.HighpolyModelPanel.Name = "HighpolyModelPanel";
			this.HighpolyModelPanel.Size = new System.Drawing.Size( 730, 540 );
			this.HighpolyModelPanel.TabIndex = 7;
			this.HighpolyModelPanel.TabStop = true;
			this.HighpolyModelPanel.Visible = false;
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 180F ) );
			this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 120F ) );
			this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tableLayoutPanel3.Controls.Add( this.HighpolyMeshScaleLabel, 0, 0 );
			this.tableLayoutPanel3.Controls.Add( this.HighpolyMeshScale, 1, 0 );
			this.tableLayoutPanel3.Controls.Add( this.ClearHighpolyMeshesButton, 2, 0 );
			this.tableLayoutPanel3.Location = new System.Drawing.Point( 3, 498 );
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tableLayoutPanel3.Size = new System.Drawing.Size( 589, 30 );
			this.tableLayoutPanel3.TabIndex = 610;
			this.HighpolyMeshScaleLabel.AutoSize = true;
			this.HighpolyMeshScaleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HighpolyMeshScaleLabel.ForeColor = System.Drawing.Color.YellowGreen;
			this.HighpolyMeshScaleLabel.Location = new System.Drawing.Point( 3, 0 );
			this.HighpolyMeshScaleLabel.Name = "HighpolyMeshScaleLabel";
			this.HighpolyMeshScaleLabel.Size = new System.Drawing.Size( 174, 30 );
			this.HighpolyMeshScaleLabel.TabIndex = 607;
			this.HighpolyMeshScaleLabel.Text = "Default mesh scale";
			this.HighpolyMeshScaleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.HighpolyMeshScale.DecimalPlaces = 7;
			this.HighpolyMeshScale.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HighpolyMeshScale.Location = new System.Drawing.Point( 183, 3 );
			this.HighpolyMeshScale.Maximum = new decimal( new int[] {
			10000000,
			0,
			0,
			0} );
			this.HighpolyMeshScale.Minimum = new decimal( new int[] {
			1,
			0,
			0,
			458752} );
			this.HighpolyMeshScale.Name = "HighpolyMeshScale";
			this.HighpolyMeshScale.Size = new System.Drawing.Size( 114, 20 );
			this.HighpolyMeshScale.TabIndex = 608;
			this.HighpolyMeshScale.Value = new decimal( new int[] {
			1,
			0,
			0,
			0} );
			this.ClearHighpolyMeshesButton.BackColor = System.Drawing.SystemColors.Control;
			this.ClearHighpolyMeshesButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ClearHighpolyMeshesButton.ForeColor = System.Drawing.Color.DarkBlue;
			this.ClearHighpolyMeshesButton.Location = new System.Drawing.Point( 303, 3 );
			this.ClearHighpolyMeshesButton.Name = "ClearHighpolyMeshesButton";
			this.ClearHighpolyMeshesButton.Size = new System.Drawing.Size( 283, 24 );
			this.ClearHighpolyMeshesButton.TabIndex = 609;
			this.ClearHighpolyMeshesButton.Text = "Clear all meshes";
			this.ClearHighpolyMeshesButton.UseVisualStyleBackColor = false;
			this.ClearHighpolyMeshesButton.Click += new System.EventHandler( this.ClearHighpolyMeshesButton_Click );
			this.HighpolyFiles.AllowDrop = true;
			this.HighpolyFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.HighpolyFiles.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.HighpolyFiles.BackgroundColor = System.Drawing.Color.Black;
			this.HighpolyFiles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.HighpolyFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.HighpolyFiles.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.HighPoly_Visible,
            this.HighPoly_File,
            this.HighPoly_BaseTexture,
            this.HighPoly_BaseTexture_IsTSNM,
            this.Highpoly_Scale,
            this.Highpoly_IgnorePerVertexColor,
            this.Highpoly_SmoothNormals,
            this.HighPoly_PositionOffset} );
			this.HighpolyFiles.ContextMenuStrip = this.HighpolyContextMenu;
			this.HighpolyFiles.Location = new System.Drawing.Point( 3, 3 );
			this.HighpolyFiles.Name = "HighpolyFiles";
			this.HighpolyFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.HighpolyFiles.Size = new System.Drawing.Size( 717, 475 );
			this.HighpolyFiles.TabIndex = 100;
			this.HighpolyFiles.DragDrop += new System.Windows.Forms.DragEventHandler( this.OnHighpolyDragDrop );
			this.HighpolyFiles.DragEnter += new System.Windows.Forms.DragEventHandler( this.OnHighpolyDragEnter );
			this.HighPoly_Visible.FillWeight = 30F;
			this.HighPoly_Visible.HeaderText = "Visible";
			this.HighPoly_Visible.Name = "HighPoly_Visible";
			this.HighPoly_Visible.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.HighPoly_Visible.ToolTipText = "Check it to make the mesh visible ( in the viewer and in the raytracer )";
			this.HighPoly_Visible.Width = 43;
			this.HighPoly_File.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.HighPoly_File.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.HighPoly_File.HeaderText = "File";
			this.HighPoly_File.MaxInputLength = 1024;
			this.HighPoly_File.Name = "HighPoly_File";
			this.HighPoly_File.ReadOnly = true;
			this.HighPoly_File.ToolTipText = "File containing the mesh. Right click to show the context menu.";
			this.HighPoly_File.Width = 48;
			this.HighPoly_BaseTexture.HeaderText = "Base texture to bake";
			this.HighPoly_BaseTexture.Name = "HighPoly_BaseTexture";
			this.HighPoly_BaseTexture.ReadOnly = true;
			this.HighPoly_BaseTexture.ToolTipText = "Base texture of the highpoly model will be baked into the lowpoly model using \"projective texturing UV mapping\"";
			this.HighPoly_BaseTexture.Width = 97;
			this.HighPoly_BaseTexture_IsTSNM.HeaderText = "Base texture is a tangent-space normal map";
			this.HighPoly_BaseTexture_IsTSNM.Name = "HighPoly_BaseTexture_IsTSNM";
			this.HighPoly_BaseTexture_IsTSNM.Width = 149;
			this.Highpoly_Scale.HeaderText = "Scale";
			this.Highpoly_Scale.Name = "Highpoly_Scale";
			this.Highpoly_Scale.Width = 59;
			this.Highpoly_IgnorePerVertexColor.HeaderText = "Ignore per-vertex color";
			this.Highpoly_IgnorePerVertexColor.Name = "Highpoly_IgnorePerVertexColor";
			this.Highpoly_IgnorePerVertexColor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Highpoly_IgnorePerVertexColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Highpoly_IgnorePerVertexColor.Width = 105;
			this.Highpoly_SmoothNormals.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Highpoly_SmoothNormals.HeaderText = "Smooth normals";
			this.Highpoly_SmoothNormals.Items.AddRange( new object[] {
            "Use exported normals",
            "Average normals",
            "Harden normals"} );
			this.Highpoly_SmoothNormals.Name = "Highpoly_SmoothNormals";
			this.Highpoly_SmoothNormals.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Highpoly_SmoothNormals.Width = 79;
			this.HighPoly_PositionOffset.HeaderText = "Position offset";
			this.HighPoly_PositionOffset.Name = "HighPoly_PositionOffset";
			this.HighPoly_PositionOffset.ToolTipText = "A vector to be added to the HP's position. Use ; to separate the components and . to indicate decimals. Example: 4.5;2.3;3.7";
			this.HighPoly_PositionOffset.Width = 90;

			this.LowpolyModelPanel.BackColor = System.Drawing.Color.Black;
			this.LowpolyModelPanel.Controls.Add( this.tableLayoutPanel1 );
			this.LowpolyModelPanel.Controls.Add( this.RenderOrderLabel );
			this.LowpolyModelPanel.Controls.Add( this.pictureBox1 );
			this.LowpolyModelPanel.Controls.Add( this.LowpolyFiles );
			this.LowpolyModelPanel.Location = new System.Drawing.Point( 120, 105 );
			this.LowpolyModelPanel.Name = "LowpolyModelPanel";
			this.LowpolyModelPanel.Size = new System.Drawing.Size( 730, 540 );
			this.LowpolyModelPanel.TabIndex = 11;
			this.LowpolyModelPanel.Visible = false;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 180F ) );
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 120F ) );
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tableLayoutPanel1.Controls.Add( this.LowpolyDefaultScaleLabel, 0, 0 );
			this.tableLayoutPanel1.Controls.Add( this.LowpolyDefaultScale, 1, 0 );
			this.tableLayoutPanel1.Controls.Add( this.ClearLowpolyMeshesButton, 2, 0 );
			this.tableLayoutPanel1.Location = new System.Drawing.Point( 6, 491 );
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tableLayoutPanel1.Size = new System.Drawing.Size( 520, 30 );
			this.tableLayoutPanel1.TabIndex = 609;
			this.LowpolyDefaultScaleLabel.AutoSize = true;
			this.LowpolyDefaultScaleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LowpolyDefaultScaleLabel.ForeColor = System.Drawing.Color.YellowGreen;
			this.LowpolyDefaultScaleLabel.Location = new System.Drawing.Point( 3, 0 );
			this.LowpolyDefaultScaleLabel.Name = "LowpolyDefaultScaleLabel";
			this.LowpolyDefaultScaleLabel.Size = new System.Drawing.Size( 174, 30 );
			this.LowpolyDefaultScaleLabel.TabIndex = 607;
			this.LowpolyDefaultScaleLabel.Text = "Default mesh scale";
			this.LowpolyDefaultScaleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.LowpolyDefaultScale.DecimalPlaces = 7;
			this.LowpolyDefaultScale.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LowpolyDefaultScale.Location = new System.Drawing.Point( 183, 3 );
			this.LowpolyDefaultScale.Maximum = new decimal( new int[] {
			10000000,
			0,
			0,
			0} );
			this.LowpolyDefaultScale.Minimum = new decimal( new int[] {
			1,
			0,
			0,
			458752} );
			this.LowpolyDefaultScale.Name = "LowpolyDefaultScale";
			this.LowpolyDefaultScale.Size = new System.Drawing.Size( 114, 20 );
			this.LowpolyDefaultScale.TabIndex = 608;
			this.LowpolyDefaultScale.Value = new decimal( new int[] {
			1,
			0,
			0,
			0} );
			this.ClearLowpolyMeshesButton.BackColor = System.Drawing.SystemColors.Control;
			this.ClearLowpolyMeshesButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ClearLowpolyMeshesButton.ForeColor = System.Drawing.Color.DarkBlue;
			this.ClearLowpolyMeshesButton.Location = new System.Drawing.Point( 303, 3 );
			this.ClearLowpolyMeshesButton.Name = "ClearLowpolyMeshesButton";
			this.ClearLowpolyMeshesButton.Size = new System.Drawing.Size( 214, 24 );
			this.ClearLowpolyMeshesButton.TabIndex = 609;
			this.ClearLowpolyMeshesButton.Text = "Clear all meshes";
			this.ClearLowpolyMeshesButton.UseVisualStyleBackColor = false;
			this.ClearLowpolyMeshesButton.Click += new System.EventHandler( this.ClearLowpolyMeshesButton_Click );
			this.RenderOrderLabel.ForeColor = System.Drawing.Color.White;
			this.RenderOrderLabel.Location = new System.Drawing.Point( 688, 2 );
			this.RenderOrderLabel.Name = "RenderOrderLabel";
			this.RenderOrderLabel.Size = new System.Drawing.Size( 42, 60 );
			this.RenderOrderLabel.TabIndex = 52;
			this.RenderOrderLabel.Text = "Render Order";
			this.RenderOrderLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.pictureBox1.Image = ( ( System.Drawing.Image )( xSaveResourceManager.GetObject( "pictureBox1.Image" ) ) );
			this.pictureBox1.Location = new System.Drawing.Point( 697, 58 );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size( 23, 377 );
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 51;
			this.pictureBox1.TabStop = false;
			this.NormalmapPanel.BackColor = System.Drawing.Color.Black;
			this.NormalmapPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.NormalmapPanel.Controls.Add( this.OverwriteWarningChk );
			this.NormalmapPanel.Controls.Add( this.NMAntialiasingLabel );
			this.NormalmapPanel.Controls.Add( this.NormalmapOutputFilePanel );
			this.NormalmapPanel.Controls.Add( this.NormalmapOptions1Table );
			this.NormalmapPanel.Controls.Add( this.NMAOGroupBox );
			this.NormalmapPanel.Controls.Add( this.NMRendererGroupBox );
			this.NormalmapPanel.Location = new System.Drawing.Point( 120, 105 );
			this.NormalmapPanel.Name = "NormalmapPanel";
			this.NormalmapPanel.Size = new System.Drawing.Size( 730, 540 );
			this.NormalmapPanel.TabIndex = 14;
			this.NormalmapPanel.Visible = false;
			this.OverwriteWarningChk.AutoSize = true;
			this.OverwriteWarningChk.Checked = true;
			this.OverwriteWarningChk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.OverwriteWarningChk.ForeColor = System.Drawing.Color.YellowGreen;
			this.OverwriteWarningChk.Location = new System.Drawing.Point( 335, 304 );
			this.OverwriteWarningChk.Name = "OverwriteWarningChk";
			this.OverwriteWarningChk.Size = new System.Drawing.Size( 128, 17 );
			this.OverwriteWarningChk.TabIndex = 310;
			this.OverwriteWarningChk.Text = "File overwrite warning";
			this.OverwriteWarningChk.UseVisualStyleBackColor = true;
			this.OverwriteWarningChk.CheckedChanged += new System.EventHandler( OnGenMapCheckedChanged );
			this.NMAntialiasingLabel.Controls.Add( this.AA );
			this.NMAntialiasingLabel.ForeColor = System.Drawing.Color.DodgerBlue;
			this.NMAntialiasingLabel.Location = new System.Drawing.Point( 335, 223 );
			this.NMAntialiasingLabel.Name = "NMAntialiasingLabel";
			this.NMAntialiasingLabel.Size = new System.Drawing.Size( 392, 65 );
			this.NMAntialiasingLabel.TabIndex = 351;
			this.NMAntialiasingLabel.TabStop = false;
			this.NMAntialiasingLabel.Text = "Antialiasing";
			this.AA.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.AA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AA.FormattingEnabled = true;
			this.AA.Items.AddRange( new object[] {
            "1x",
            "2x",
            "4x"} );
			this.AA.Location = new System.Drawing.Point( 27, 24 );
			this.AA.Name = "AA";
			this.AA.Size = new System.Drawing.Size( 335, 21 );
			this.AA.TabIndex = 4;
			this.NormalmapOutputFilePanel.Controls.Add( this.NMOutputFileLabel );
			this.NormalmapOutputFilePanel.Controls.Add( this.NormalmapFile );
			this.NormalmapOutputFilePanel.Controls.Add( this.BrowseNormalmap );
			this.NormalmapOutputFilePanel.Location = new System.Drawing.Point( 6, 3 );
			this.NormalmapOutputFilePanel.Name = "NormalmapOutputFilePanel";
			this.NormalmapOutputFilePanel.Size = new System.Drawing.Size( 721, 34 );
			this.NormalmapOutputFilePanel.TabIndex = 300;
			this.NormalmapOutputFilePanel.TabStop = true;
			this.NormalmapFile.AllowDrop = true;
			this.NormalmapFile.Anchor = ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) );
			this.NormalmapFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NormalmapFile.Location = new System.Drawing.Point( 143, 4 );
			this.NormalmapFile.MaxLength = 1024;
			this.NormalmapFile.Name = "NormalmapFile";
			this.NormalmapFile.Size = new System.Drawing.Size( 540, 20 );
			this.NormalmapFile.TabIndex = 301;
			this.NormalmapFile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NormalmapFile.DragDrop += new System.Windows.Forms.DragEventHandler( this.OnViewer3DTextureDragDrop );
			this.NormalmapFile.DragEnter += new System.Windows.Forms.DragEventHandler( this.OnViewer3DTextureDragEnter );
			this.NormalmapOptions1Table.ColumnCount = 10;
			this.NormalmapOptions1Table.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 140F ) );
			this.NormalmapOptions1Table.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
			this.NormalmapOptions1Table.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
			this.NormalmapOptions1Table.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
			this.NormalmapOptions1Table.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
			this.NormalmapOptions1Table.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
			this.NormalmapOptions1Table.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
			this.NormalmapOptions1Table.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 120F ) );
			this.NormalmapOptions1Table.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 80F ) );
			this.NormalmapOptions1Table.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
			this.NormalmapOptions1Table.Controls.Add( this.NormalmapHeight, 4, 0 );
			this.NormalmapOptions1Table.Controls.Add( this.NormalmapWidth, 1, 0 );
			this.NormalmapOptions1Table.Controls.Add( this.NMSizeLabel, 0, 0 );
			this.NormalmapOptions1Table.Controls.Add( this.EdgePaddingLabel, 7, 0 );
			this.NormalmapOptions1Table.Controls.Add( this.EdgePadding, 8, 0 );
			this.NormalmapOptions1Table.Controls.Add( this.BucketSizeLabel, 7, 1 );
			this.NormalmapOptions1Table.Controls.Add( this.BucketSize, 8, 1 );
			this.NormalmapOptions1Table.Controls.Add( this.NormalmapClosestIfFails, 0, 1 );
			this.NormalmapOptions1Table.Controls.Add( this.NormalmapDiscardBackFacesHits, 0, 2 );
			this.NormalmapOptions1Table.Location = new System.Drawing.Point( 6, 39 );
			this.NormalmapOptions1Table.Name = "NormalmapOptions1Table";
			this.NormalmapOptions1Table.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.NormalmapOptions1Table.RowCount = 3;
			this.NormalmapOptions1Table.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
			this.NormalmapOptions1Table.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
			this.NormalmapOptions1Table.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
			this.NormalmapOptions1Table.Size = new System.Drawing.Size( 721, 97 );
			this.NormalmapOptions1Table.TabIndex = 305;
			this.NormalmapOptions1Table.TabStop = true;
			this.NormalmapOptions1Table.SetColumnSpan( this.NormalmapHeight, 3 );
			this.NormalmapHeight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalmapHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NormalmapHeight.FormattingEnabled = true;
			this.NormalmapHeight.Items.AddRange( new object[] {
            "16",
            "32",
            "64",
            "128",
            "256",
            "512",
            "1024",
            "2048",
            "4096",
            "8192",
            "16384",
            "32768"} );
			this.NormalmapHeight.Location = new System.Drawing.Point( 218, 3 );
			this.NormalmapHeight.Name = "NormalmapHeight";
			this.NormalmapHeight.Size = new System.Drawing.Size( 69, 21 );
			this.NormalmapHeight.TabIndex = 353;
			this.NormalmapOptions1Table.SetColumnSpan( this.NormalmapWidth, 3 );
			this.NormalmapWidth.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NormalmapWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NormalmapWidth.FormattingEnabled = true;
			this.NormalmapWidth.Items.AddRange( new object[] {
            "16",
            "32",
            "64",
            "128",
            "256",
            "512",
            "1024",
            "2048",
            "4096",
            "8192",
            "16384",
            "32768"} );
			this.NormalmapWidth.Location = new System.Drawing.Point( 143, 3 );
			this.NormalmapWidth.Name = "NormalmapWidth";
			this.NormalmapWidth.Size = new System.Drawing.Size( 69, 21 );
			this.NormalmapWidth.TabIndex = 352;
			this.EdgePaddingLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EdgePaddingLabel.ForeColor = System.Drawing.Color.YellowGreen;
			this.EdgePaddingLabel.Location = new System.Drawing.Point( 293, 0 );
			this.EdgePaddingLabel.Name = "EdgePaddingLabel";
			this.EdgePaddingLabel.Size = new System.Drawing.Size( 114, 30 );
			this.EdgePaddingLabel.TabIndex = 313;
			this.EdgePaddingLabel.Text = "Edge padding";
			this.EdgePaddingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.EdgePadding.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EdgePadding.Location = new System.Drawing.Point( 413, 3 );
			this.EdgePadding.Maximum = new decimal( new int[] {
			128,
			0,
			0,
			0} );
			this.EdgePadding.Name = "EdgePadding";
			this.EdgePadding.Size = new System.Drawing.Size( 74, 20 );
			this.EdgePadding.TabIndex = 314;
			this.EdgePadding.Value = new decimal( new int[] {
			16,
			0,
			0,
			0} );
			this.BucketSizeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BucketSizeLabel.ForeColor = System.Drawing.Color.YellowGreen;
			this.BucketSizeLabel.Location = new System.Drawing.Point( 293, 30 );
			this.BucketSizeLabel.Name = "BucketSizeLabel";
			this.BucketSizeLabel.Size = new System.Drawing.Size( 114, 30 );
			this.BucketSizeLabel.TabIndex = 352;
			this.BucketSizeLabel.Text = "Bucket size";
			this.BucketSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BucketSize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BucketSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BucketSize.FormattingEnabled = true;
			this.BucketSize.Items.AddRange( new object[] {
            "16",
            "32",
            "64",
            "128",
            "256",
            "512"} );
			this.BucketSize.Location = new System.Drawing.Point( 413, 33 );
			this.BucketSize.Name = "BucketSize";
			this.BucketSize.Size = new System.Drawing.Size( 74, 21 );
			this.BucketSize.TabIndex = 353;
			this.NMAOGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.NMAOGroupBox.Controls.Add( this.MapsToRenderScrollPanel );
			this.NMAOGroupBox.ForeColor = System.Drawing.Color.DodgerBlue;
			this.NMAOGroupBox.Location = new System.Drawing.Point( 8, 142 );
			this.NMAOGroupBox.Name = "NMAOGroupBox";
			this.NMAOGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.NMAOGroupBox.Size = new System.Drawing.Size( 306, 392 );
			this.NMAOGroupBox.TabIndex = 320;
			this.NMAOGroupBox.TabStop = false;
			this.NMAOGroupBox.Text = "Maps to render";
			this.MapsToRenderScrollPanel.AutoScroll = true;
			this.MapsToRenderScrollPanel.Controls.Add( this.tableLayoutPanel4 );
			this.MapsToRenderScrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MapsToRenderScrollPanel.Location = new System.Drawing.Point( 3, 16 );
			this.MapsToRenderScrollPanel.Name = "MapsToRenderScrollPanel";
			this.MapsToRenderScrollPanel.Size = new System.Drawing.Size( 300, 373 );
			this.MapsToRenderScrollPanel.TabIndex = 352;
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tableLayoutPanel4.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
			this.tableLayoutPanel4.Controls.Add( this.GenerateNormalMapChk, 0, 0 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateNormalsOptButton, 1, 0 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateHeightMapChk, 0, 1 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateBaseTexChk, 0, 2 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateOcclusionChk, 0, 3 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateBentChk, 0, 4 );
			this.tableLayoutPanel4.Controls.Add( this.GeneratePRTpnChk, 0, 5 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateBaseTexOptButton, 1, 2 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateOccOptButton, 1, 3 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateBentOptButton, 1, 4 );
			this.tableLayoutPanel4.Controls.Add( this.GeneratePRTpnOptButton, 1, 5 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateConvexityChk, 0, 6 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateConvexityOptButton, 1, 6 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateThicknessChk, 0, 7 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateProximityChk, 0, 8 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateProximityOptButton, 1, 8 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateCavityChk, 0, 9 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateCavityOptButton, 1, 9 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateWireframeAndRaysChk, 0, 10 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateWireAndRaysOptButton, 1, 10 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateDirectionChk, 0, 11 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateDirectionsOptButton, 1, 11 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateRadiosityNMChk, 0, 12 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateHeightsOptButton, 1, 1 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateRadiosityNMOptButton, 1, 12 );
			this.tableLayoutPanel4.Controls.Add( this.BakeHighpolyVertexColorsChk, 0, 13 );
			this.tableLayoutPanel4.Controls.Add( this.BakeHighpolyVColOptButton, 1, 13 );
			this.tableLayoutPanel4.Controls.Add( this.ClearRenderMapsButton, 0, 17 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateCurvatureMapChk, 0, 14 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateCurvatureMapOptionsButton, 1, 14 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateDerivativeNormalMapChk, 0, 16 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateDerivativeNormalMapOptionsButton, 1, 16 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateTransluMapChk, 0, 15 );
			this.tableLayoutPanel4.Controls.Add( this.GenerateTranslucencyMapOptionsButton, 1, 15 );
			this.tableLayoutPanel4.Location = new System.Drawing.Point( 0, 0 );
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 18;
			this.tableLayoutPanel4.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 31F ) );
			this.tableLayoutPanel4.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 31F ) );
			this.tableLayoutPanel4.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 31F ) );
		}
	}
}
