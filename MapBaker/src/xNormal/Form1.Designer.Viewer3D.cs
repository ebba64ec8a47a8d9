/*
 * Lays out the viewer's material and mesh tables and the settings panel, each control in a table
 * cell.
 */
#region Using directives

using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#endregion

namespace xNormal
{
    sealed partial class Form1 : Form
    {
        void InitializeComponentPart5()
        {
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
this.Viewer3d_TexturesPanel.Controls.Add(
this.Viewer3DMaterialTable);
this.Viewer3d_TexturesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3d_TexturesPanel.Location = new System.Drawing. Point(
0,
80);
this.Viewer3d_TexturesPanel.Name = "Viewer3d_TexturesPanel";
this.Viewer3d_TexturesPanel.Size = new System.Drawing.Size(
730,
460);
this.Viewer3d_TexturesPanel.TabIndex = 1;
this.Viewer3d_TexturesPanel.Visible = false;
// 
// Viewer3DMaterialTable
// 
this.Viewer3DMaterialTable.AutoScroll = true;
this.Viewer3DMaterialTable.ColumnCount = 9;
this.Viewer3DMaterialTable.ColumnStyles.Add(
new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,130F));
this.Viewer3DMaterialTable.ColumnStyles.Add(
new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,270F));
this.Viewer3DMaterialTable.ColumnStyles.Add(
new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,100F));
this.Viewer3DMaterialTable.ColumnStyles.Add(
new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,50F));
this.Viewer3DMaterialTable.ColumnStyles.Add(
new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,50F));
this.Viewer3DMaterialTable.ColumnStyles.Add(
new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,50F));
this.Viewer3DMaterialTable.ColumnStyles.Add(
new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,25F));
this.Viewer3DMaterialTable.ColumnStyles.Add(
new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,25F));
this.Viewer3DMaterialTable.ColumnStyles.Add(
new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,25F));
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DNMSwizzleZ,
5,
3);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DNMSwizzleY,
4,
3);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DNMSwizzleX,
3,
3);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DFresnelRefractiveIndex,
4,
8);
this.Viewer3DMaterialTable.Controls.Add(
this.FresnelIndexLabel,
2,
8);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DDiffuseGITexReset,
7,
13);
this.Viewer3DMaterialTable.Controls.Add(
this.BaseTexLabel,
0,
0);
this.Viewer3DMaterialTable.Controls.Add(
this.BrowseDiffuseGITex,
6,
13);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DBaseTex,
1,
0);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DDiffuseGITex,
1,
13);
this.Viewer3DMaterialTable.Controls.Add(
this.BrowseBaseTex,
6,
0);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DBaseTexReset,
7,
0);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DSpecTexReset,
7,
12);
this.Viewer3DMaterialTable.Controls.Add(
this.NormalDispTexLabel,
0,
2);
this.Viewer3DMaterialTable.Controls.Add(
this.BrowseSpecTex,
6,
12);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DEmissiveTexReset,
7,
11);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DSpecTex,
1,
12);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DNormalTex,
1,
2);
this.Viewer3DMaterialTable.Controls.Add(
this.SpecTexLabel,
0,
12);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DGlossTexReset,
7,
10);
this.Viewer3DMaterialTable.Controls.Add(
this.BrowseNormalTex,
6,
2);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DNormalTexReset,
7,
2);
this.Viewer3DMaterialTable.Controls.Add(
this.BrowseEmissiveTex,
6,
11);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DReflectTexReset,
7,
7);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DEmissiveTex,
1,
11);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DEnableFresnel,
1,
8);
this.Viewer3DMaterialTable.Controls.Add(
this.EmissiveTexLabel,
0,
11);
this.Viewer3DMaterialTable.Controls.Add(
this.BrowseGlossTex,
6,
10);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DLMAOTexReset,
7,
5);
this.Viewer3DMaterialTable.Controls.Add(
this.AOTexLabel,
0,
5);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DOccLMTex,
1,
5);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DGlossTex,
1,
10);
this.Viewer3DMaterialTable.Controls.Add(
this.BrowseOccLMTex,
6,
5);
this.Viewer3DMaterialTable.Controls.Add(
this.GlossTexLabel,
0,
10);
this.Viewer3DMaterialTable.Controls.Add(
this.ReflectTexLabel,
0,
7);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DReflectionTex,
1,
7);
this.Viewer3DMaterialTable.Controls.Add(
this.BrowseReflectTex,
6,
7);
this.Viewer3DMaterialTable.Controls.Add(
this.DiffuseGiTexLabel,
0,
13);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DSwizzleNMLabel,
2,
3);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DAlphaTestValue,
5,
1);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DTransparencyMode,
2,
1);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DAlphaTestLabel,
4,
1);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DTransparencyModeLabel,
1,
1);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DHeightTex,
1,
4);
this.Viewer3DMaterialTable.Controls.Add(
this.BrowseHeightTex,
6,
4);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DHeightTexReset,
7,
4);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DHeightTexLabel,
0,
4);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DUsePerVertexColors,
1,
6);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DReflectHDRMult,
4,
9);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DReflectHDRMultLabel,
2,
9);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DVectorDisplacementTex,
1,
14);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DVectorDisplacementTexLabel,
0,
14);
this.Viewer3DMaterialTable.Controls.Add(
this.BrowseVectorDisplacementTex,
6,
14);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DVectorDisplacementTexReset,
7,
14);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DVectorDisplacementSwizzleLabel,
2,
15);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DVectorDisplacementSwizzleX,
3,
15);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DVectorDisplacementSwizzleY,
4,
15);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DVectorDisplacementSwizzleZ,
5,
15);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DVectorDisplacementTS,
1,
15);
this.Viewer3DMaterialTable.Controls.Add(
this.Viewer3DNormalMapType,
1,
3);
this.Viewer3DMaterialTable.Location = new System.Drawing. Point(
0,
0);
this.Viewer3DMaterialTable.Name = "Viewer3DMaterialTable";
this.Viewer3DMaterialTable.RowCount = 17;
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,25F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,28F));
this.Viewer3DMaterialTable.RowStyles.Add(
new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,20F));
this.Viewer3DMaterialTable.Size = new System.Drawing.Size(
727,
352);
this.Viewer3DMaterialTable.TabIndex = 610;
this.Viewer3DMaterialTable.TabStop = true;
// 
// Viewer3DNMSwizzleZ
// 
this.Viewer3DNMSwizzleZ.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
this.Viewer3DNMSwizzleZ.BackColor = System.Drawing.Color.DodgerBlue;
this.Viewer3DNMSwizzleZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.Viewer3DNMSwizzleZ.FormattingEnabled = true;
this.Viewer3DNMSwizzleZ.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
this.Viewer3DNMSwizzleZ.Location = new System.Drawing. Point(
603,
84);
this.Viewer3DNMSwizzleZ.Name = "Viewer3DNMSwizzleZ";
this.Viewer3DNMSwizzleZ.Size = new System.Drawing.Size(
44,
21);
this.Viewer3DNMSwizzleZ.TabIndex = 622;
this.Viewer3DNMSwizzleZ.Visible = false;
this.Viewer3DNMSwizzleZ.SelectedIndexChanged += new System.EventHandler(this.OnViewer3DNMSwizzleChanged);
// 
// Viewer3DNMSwizzleY
// 
this.Viewer3DNMSwizzleY.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
this.Viewer3DNMSwizzleY.BackColor = System.Drawing.Color.Lime;
this.Viewer3DNMSwizzleY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.Viewer3DNMSwizzleY.FormattingEnabled = true;
this.Viewer3DNMSwizzleY.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
this.Viewer3DNMSwizzleY.Location = new System.Drawing. Point(
553,
84);
this.Viewer3DNMSwizzleY.Name = "Viewer3DNMSwizzleY";
this.Viewer3DNMSwizzleY.Size = new System.Drawing.Size(
44,
21);
this.Viewer3DNMSwizzleY.TabIndex = 621;
this.Viewer3DNMSwizzleY.Visible = false;
this.Viewer3DNMSwizzleY.SelectedIndexChanged += new System.EventHandler(this.OnViewer3DNMSwizzleChanged);
// 
// Viewer3DNMSwizzleX
// 
this.Viewer3DNMSwizzleX.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
this.Viewer3DNMSwizzleX.BackColor = System.Drawing.Color.Red;
this.Viewer3DNMSwizzleX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.Viewer3DNMSwizzleX.FormattingEnabled = true;
this.Viewer3DNMSwizzleX.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
this.Viewer3DNMSwizzleX.Location = new System.Drawing. Point(
503,
84);
this.Viewer3DNMSwizzleX.Name = "Viewer3DNMSwizzleX";
this.Viewer3DNMSwizzleX.Size = new System.Drawing.Size(
44,
21);
this.Viewer3DNMSwizzleX.TabIndex = 620;
this.Viewer3DNMSwizzleX.Visible = false;
this.Viewer3DNMSwizzleX.SelectedIndexChanged += new System.EventHandler(this.OnViewer3DNMSwizzleChanged);
// 
// Viewer3DFresnelRefractiveIndex
// 
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DFresnelRefractiveIndex,
2);
this.Viewer3DFresnelRefractiveIndex.DecimalPlaces = 3;
this.Viewer3DFresnelRefractiveIndex.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DFresnelRefractiveIndex.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
this.Viewer3DFresnelRefractiveIndex.Location = new System.Drawing. Point(
553,
224);
this.Viewer3DFresnelRefractiveIndex.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
this.Viewer3DFresnelRefractiveIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.Viewer3DFresnelRefractiveIndex.Name = "Viewer3DFresnelRefractiveIndex";
this.Viewer3DFresnelRefractiveIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
this.Viewer3DFresnelRefractiveIndex.Size = new System.Drawing.Size(
94,
20);
this.Viewer3DFresnelRefractiveIndex.TabIndex = 630;
this.Viewer3DFresnelRefractiveIndex.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
this.Viewer3DFresnelRefractiveIndex.Visible = false;
this.Viewer3DFresnelRefractiveIndex.ValueChanged += new System.EventHandler(this.OnFresnelRefractiveIndexValueChanged);
// 
// Viewer3DBaseTex
// 
this.Viewer3DBaseTex.AllowDrop = true;
this.Viewer3DBaseTex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DBaseTex,
5);
this.Viewer3DBaseTex.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DBaseTex.Location = new System.Drawing. Point(
133,
3);
this.Viewer3DBaseTex.MaxLength = 1024;
this.Viewer3DBaseTex.Name = "Viewer3DBaseTex";
this.Viewer3DBaseTex.Size = new System.Drawing.Size(
514,
20);
this.Viewer3DBaseTex.TabIndex = 611;
this.Viewer3DBaseTex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.Viewer3DBaseTex.TextChanged += new System.EventHandler(this.OnViewer3DTextureFile_ValueChanged);
this.Viewer3DBaseTex.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragDrop);
this.Viewer3DBaseTex.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragEnter);
// 
// Viewer3DDiffuseGITex
// 
this.Viewer3DDiffuseGITex.AllowDrop = true;
this.Viewer3DDiffuseGITex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DDiffuseGITex,
5);
this.Viewer3DDiffuseGITex.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DDiffuseGITex.Location = new System.Drawing. Point(
133,
364);
this.Viewer3DDiffuseGITex.MaxLength = 1024;
this.Viewer3DDiffuseGITex.Name = "Viewer3DDiffuseGITex";
this.Viewer3DDiffuseGITex.Size = new System.Drawing.Size(
514,
20);
this.Viewer3DDiffuseGITex.TabIndex = 640;
this.Viewer3DDiffuseGITex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.Viewer3DDiffuseGITex.TextChanged += new System.EventHandler(this.OnViewer3DTextureFile_ValueChanged);
this.Viewer3DDiffuseGITex.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragDrop);
this.Viewer3DDiffuseGITex.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragEnter);
// 
// Viewer3DSpecTex
// 
this.Viewer3DSpecTex.AllowDrop = true;
this.Viewer3DSpecTex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DSpecTex,
5);
this.Viewer3DSpecTex.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DSpecTex.Location = new System.Drawing. Point(
133,
336);
this.Viewer3DSpecTex.MaxLength = 1024;
this.Viewer3DSpecTex.Name = "Viewer3DSpecTex";
this.Viewer3DSpecTex.Size = new System.Drawing.Size(
514,
20);
this.Viewer3DSpecTex.TabIndex = 637;
this.Viewer3DSpecTex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.Viewer3DSpecTex.TextChanged += new System.EventHandler(this.OnViewer3DTextureFile_ValueChanged);
this.Viewer3DSpecTex.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragDrop);
this.Viewer3DSpecTex.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragEnter);
// 
// Viewer3DNormalTex
// 
this.Viewer3DNormalTex.AllowDrop = true;
this.Viewer3DNormalTex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DNormalTex,
5);
this.Viewer3DNormalTex.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DNormalTex.Location = new System.Drawing. Point(
133,
56);
this.Viewer3DNormalTex.MaxLength = 1024;
this.Viewer3DNormalTex.Name = "Viewer3DNormalTex";
this.Viewer3DNormalTex.Size = new System.Drawing.Size(
514,
20);
this.Viewer3DNormalTex.TabIndex = 616;
this.Viewer3DNormalTex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.Viewer3DNormalTex.TextChanged += new System.EventHandler(this.OnViewer3DTextureFile_ValueChanged);
this.Viewer3DNormalTex.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragDrop);
this.Viewer3DNormalTex.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragEnter);
// 
// Viewer3DEmissiveTex
// 
this.Viewer3DEmissiveTex.AllowDrop = true;
this.Viewer3DEmissiveTex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DEmissiveTex,
5);
this.Viewer3DEmissiveTex.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DEmissiveTex.Location = new System.Drawing. Point(
133,
308);
this.Viewer3DEmissiveTex.MaxLength = 1024;
this.Viewer3DEmissiveTex.Name = "Viewer3DEmissiveTex";
this.Viewer3DEmissiveTex.Size = new System.Drawing.Size(
514,
20);
this.Viewer3DEmissiveTex.TabIndex = 634;
this.Viewer3DEmissiveTex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.Viewer3DEmissiveTex.TextChanged += new System.EventHandler(this.OnViewer3DTextureFile_ValueChanged);
this.Viewer3DEmissiveTex.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragDrop);
this.Viewer3DEmissiveTex.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragEnter);
// 
// Viewer3DOccLMTex
// 
this.Viewer3DOccLMTex.AllowDrop = true;
this.Viewer3DOccLMTex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DOccLMTex,
5);
this.Viewer3DOccLMTex.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DOccLMTex.Location = new System.Drawing. Point(
133,
140);
this.Viewer3DOccLMTex.MaxLength = 1024;
this.Viewer3DOccLMTex.Name = "Viewer3DOccLMTex";
this.Viewer3DOccLMTex.Size = new System.Drawing.Size(
514,
20);
this.Viewer3DOccLMTex.TabIndex = 623;
this.Viewer3DOccLMTex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.Viewer3DOccLMTex.TextChanged += new System.EventHandler(this.OnViewer3DTextureFile_ValueChanged);
this.Viewer3DOccLMTex.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragDrop);
this.Viewer3DOccLMTex.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragEnter);
// 
// Viewer3DGlossTex
// 
this.Viewer3DGlossTex.AllowDrop = true;
this.Viewer3DGlossTex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DGlossTex,
5);
this.Viewer3DGlossTex.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DGlossTex.Location = new System.Drawing. Point(
133,
280);
this.Viewer3DGlossTex.MaxLength = 1024;
this.Viewer3DGlossTex.Name = "Viewer3DGlossTex";
this.Viewer3DGlossTex.Size = new System.Drawing.Size(
514,
20);
this.Viewer3DGlossTex.TabIndex = 631;
this.Viewer3DGlossTex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.Viewer3DGlossTex.TextChanged += new System.EventHandler(this.OnViewer3DTextureFile_ValueChanged);
this.Viewer3DGlossTex.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragDrop);
this.Viewer3DGlossTex.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragEnter);
// 
// Viewer3DReflectionTex
// 
this.Viewer3DReflectionTex.AllowDrop = true;
this.Viewer3DReflectionTex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DReflectionTex,
5);
this.Viewer3DReflectionTex.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DReflectionTex.Location = new System.Drawing. Point(
133,
196);
this.Viewer3DReflectionTex.MaxLength = 1024;
this.Viewer3DReflectionTex.Name = "Viewer3DReflectionTex";
this.Viewer3DReflectionTex.Size = new System.Drawing.Size(
514,
20);
this.Viewer3DReflectionTex.TabIndex = 626;
this.Viewer3DReflectionTex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.Viewer3DReflectionTex.TextChanged += new System.EventHandler(this.OnViewer3DTextureFile_ValueChanged);
this.Viewer3DReflectionTex.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragDrop);
this.Viewer3DReflectionTex.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragEnter);
// 
// Viewer3DSwizzleNMLabel
// 
this.Viewer3DSwizzleNMLabel.AutoSize = true;
this.Viewer3DSwizzleNMLabel.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DSwizzleNMLabel.ForeColor = System.Drawing.Color.YellowGreen;
this.Viewer3DSwizzleNMLabel.Location = new System.Drawing. Point(
403,
81);
this.Viewer3DSwizzleNMLabel.Name = "Viewer3DSwizzleNMLabel";
this.Viewer3DSwizzleNMLabel.Size = new System.Drawing.Size(
94,
28);
this.Viewer3DSwizzleNMLabel.TabIndex = 105;
this.Viewer3DSwizzleNMLabel.Text = "Swizzle";
this.Viewer3DSwizzleNMLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.Viewer3DSwizzleNMLabel.Visible = false;
// 
// Viewer3DAlphaTestValue
// 
this.Viewer3DAlphaTestValue.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DAlphaTestValue.Location = new System.Drawing. Point(
603,
31);
this.Viewer3DAlphaTestValue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
this.Viewer3DAlphaTestValue.Name = "Viewer3DAlphaTestValue";
this.Viewer3DAlphaTestValue.Size = new System.Drawing.Size(
44,
20);
this.Viewer3DAlphaTestValue.TabIndex = 615;
this.Viewer3DAlphaTestValue.Value = new decimal(new int[] {
            127,
            0,
            0,
            0});
this.Viewer3DAlphaTestValue.Visible = false;
// 
// Viewer3DTransparencyMode
// 
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DTransparencyMode,
2);
this.Viewer3DTransparencyMode.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DTransparencyMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.Viewer3DTransparencyMode.FormattingEnabled = true;
this.Viewer3DTransparencyMode.Items.AddRange(new object[] {
            "None",
            "1 bit alpha test",
            "Additive-glow",
            "Screen-glass",
            "Blend"});
this.Viewer3DTransparencyMode.Location = new System.Drawing. Point(
403,
31);
this.Viewer3DTransparencyMode.Name = "Viewer3DTransparencyMode";
this.Viewer3DTransparencyMode.Size = new System.Drawing.Size(
144,
21);
this.Viewer3DTransparencyMode.TabIndex = 614;
this.Viewer3DTransparencyMode.Visible = false;
this.Viewer3DTransparencyMode.SelectedIndexChanged += new System.EventHandler(this.OnViewer3DTransparencyTypeChanged);
// 
// Viewer3DAlphaTestLabel
// 
this.Viewer3DAlphaTestLabel.AutoSize = true;
this.Viewer3DAlphaTestLabel.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DAlphaTestLabel.ForeColor = System.Drawing.Color.YellowGreen;
this.Viewer3DAlphaTestLabel.Location = new System.Drawing. Point(
553,
28);
this.Viewer3DAlphaTestLabel.Name = "Viewer3DAlphaTestLabel";
this.Viewer3DAlphaTestLabel.Size = new System.Drawing.Size(
44,
25);
this.Viewer3DAlphaTestLabel.TabIndex = 108;
this.Viewer3DAlphaTestLabel.Text = "α";
this.Viewer3DAlphaTestLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.Viewer3DAlphaTestLabel.Visible = false;
// 
// Viewer3DTransparencyModeLabel
// 
this.Viewer3DTransparencyModeLabel.AutoSize = true;
this.Viewer3DTransparencyModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DTransparencyModeLabel.ForeColor = System.Drawing.Color.YellowGreen;
this.Viewer3DTransparencyModeLabel.Location = new System.Drawing. Point(
133,
28);
this.Viewer3DTransparencyModeLabel.Name = "Viewer3DTransparencyModeLabel";
this.Viewer3DTransparencyModeLabel.Size = new System.Drawing.Size(
264,
25);
this.Viewer3DTransparencyModeLabel.TabIndex = 106;
this.Viewer3DTransparencyModeLabel.Text = "Transparency mode";
this.Viewer3DTransparencyModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.Viewer3DTransparencyModeLabel.Visible = false;
// 
// Viewer3DHeightTex
// 
this.Viewer3DHeightTex.AllowDrop = true;
this.Viewer3DHeightTex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DHeightTex,
5);
this.Viewer3DHeightTex.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DHeightTex.Location = new System.Drawing. Point(
133,
112);
this.Viewer3DHeightTex.MaxLength = 1024;
this.Viewer3DHeightTex.Name = "Viewer3DHeightTex";
this.Viewer3DHeightTex.Size = new System.Drawing.Size(
514,
20);
this.Viewer3DHeightTex.TabIndex = 616;
this.Viewer3DHeightTex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.Viewer3DHeightTex.TextChanged += new System.EventHandler(this.OnViewer3DTextureFile_ValueChanged);
this.Viewer3DHeightTex.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragDrop);
this.Viewer3DHeightTex.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragEnter);
// 
// BrowseHeightTex
// 
this.BrowseHeightTex.BackColor = System.Drawing.Color.FromArgb(0,
70,
0);
this.BrowseHeightTex.Cursor = System.Windows.Forms.Cursors.Hand;
this.BrowseHeightTex.Dock = System.Windows.Forms.DockStyle.Fill;
this.BrowseHeightTex.FlatAppearance.BorderSize = 0;
this.BrowseHeightTex.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0,125,0);
this.BrowseHeightTex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.BrowseHeightTex.ForeColor = System.Drawing.Color.YellowGreen;
this.BrowseHeightTex.Image = ((System.Drawing.Image) (resources.GetObject("BrowseHeightTex.Image")));
this.BrowseHeightTex.Location = new System.Drawing. Point(
653,
112);
this.BrowseHeightTex.Name = "BrowseHeightTex";
this.BrowseHeightTex.Size = new System.Drawing.Size(
19,
22);
this.BrowseHeightTex.TabIndex = 617;
this.BrowseHeightTex.UseVisualStyleBackColor = false;
this.BrowseHeightTex.Click += new System.EventHandler(this.Viewer3DBrowseTex);
// 
// Viewer3DHeightTexReset
// 
this.Viewer3DHeightTexReset.BackColor = System.Drawing.Color.FromArgb(0,
70,
0);
this.Viewer3DHeightTexReset.Cursor = System.Windows.Forms.Cursors.Hand;
this.Viewer3DHeightTexReset.FlatAppearance.BorderSize = 0;
this.Viewer3DHeightTexReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0,125,0);
this.Viewer3DHeightTexReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.Viewer3DHeightTexReset.ForeColor = System.Drawing.Color.YellowGreen;
this.Viewer3DHeightTexReset.Image = ((System.Drawing.Image) (resources.GetObject("Viewer3DHeightTexReset.Image")));
this.Viewer3DHeightTexReset.Location = new System.Drawing. Point(
678,
112);
this.Viewer3DHeightTexReset.Name = "Viewer3DHeightTexReset";
this.Viewer3DHeightTexReset.Size = new System.Drawing.Size(
19,
22);
this.Viewer3DHeightTexReset.TabIndex = 618;
this.Viewer3DHeightTexReset.UseVisualStyleBackColor = false;
this.Viewer3DHeightTexReset.Click += new System.EventHandler(this.OnViewer3DTextureReset_ButtonClick);
// 
// Viewer3DUsePerVertexColors
// 
this.Viewer3DUsePerVertexColors.AutoSize = true;
this.Viewer3DUsePerVertexColors.Checked = true;
this.Viewer3DUsePerVertexColors.CheckState = System.Windows.Forms.CheckState.Checked;
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DUsePerVertexColors,
2);
this.Viewer3DUsePerVertexColors.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DUsePerVertexColors.ForeColor = System.Drawing.Color.YellowGreen;
this.Viewer3DUsePerVertexColors.Location = new System.Drawing. Point(
133,
168);
this.Viewer3DUsePerVertexColors.Name = "Viewer3DUsePerVertexColors";
this.Viewer3DUsePerVertexColors.Size = new System.Drawing.Size(
364,
22);
this.Viewer3DUsePerVertexColors.TabIndex = 629;
this.Viewer3DUsePerVertexColors.Text = "Use per-vertex colors";
this.Viewer3DUsePerVertexColors.UseVisualStyleBackColor = true;
this.Viewer3DUsePerVertexColors.CheckedChanged += new System.EventHandler(this.OnEnablePVAOChkChanged);
// 
// Viewer3DReflectHDRMult
// 
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DReflectHDRMult,
2);
this.Viewer3DReflectHDRMult.DecimalPlaces = 3;
this.Viewer3DReflectHDRMult.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DReflectHDRMult.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
this.Viewer3DReflectHDRMult.Location = new System.Drawing. Point(
553,
252);
this.Viewer3DReflectHDRMult.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
this.Viewer3DReflectHDRMult.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.Viewer3DReflectHDRMult.Name = "Viewer3DReflectHDRMult";
this.Viewer3DReflectHDRMult.RightToLeft = System.Windows.Forms.RightToLeft.No;
this.Viewer3DReflectHDRMult.Size = new System.Drawing.Size(
94,
20);
this.Viewer3DReflectHDRMult.TabIndex = 645;
this.Viewer3DReflectHDRMult.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.Viewer3DReflectHDRMult.Visible = false;
this.Viewer3DReflectHDRMult.ValueChanged += new System.EventHandler(this.OnReflectHDRMultChanged);
// 
// Viewer3DReflectHDRMultLabel
// 
this.Viewer3DReflectHDRMultLabel.AutoSize = true;
this.Viewer3DReflectHDRMultLabel.BackColor = System.Drawing.Color.Transparent;
this.Viewer3DReflectHDRMultLabel.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DReflectHDRMultLabel.ForeColor = System.Drawing.Color.YellowGreen;
this.Viewer3DReflectHDRMultLabel.Location = new System.Drawing. Point(
403,
249);
this.Viewer3DReflectHDRMultLabel.Name = "Viewer3DReflectHDRMultLabel";
this.Viewer3DReflectHDRMultLabel.Size = new System.Drawing.Size(
94,
28);
this.Viewer3DReflectHDRMultLabel.TabIndex = 644;
this.Viewer3DReflectHDRMultLabel.Text = "HDR Multiplier";
this.Viewer3DReflectHDRMultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.Viewer3DReflectHDRMultLabel.Visible = false;
// 
// Viewer3DVectorDisplacementTex
// 
this.Viewer3DVectorDisplacementTex.AllowDrop = true;
this.Viewer3DVectorDisplacementTex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.Viewer3DMaterialTable.SetColumnSpan(this.Viewer3DVectorDisplacementTex,
5);
this.Viewer3DVectorDisplacementTex.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DVectorDisplacementTex.Location = new System.Drawing. Point(
133,
392);
this.Viewer3DVectorDisplacementTex.MaxLength = 1024;
this.Viewer3DVectorDisplacementTex.Name = "Viewer3DVectorDisplacementTex";
this.Viewer3DVectorDisplacementTex.Size = new System.Drawing.Size(
514,
20);
this.Viewer3DVectorDisplacementTex.TabIndex = 646;
this.Viewer3DVectorDisplacementTex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.Viewer3DVectorDisplacementTex.TextChanged += new System.EventHandler(this.OnViewer3DTextureFile_ValueChanged);
this.Viewer3DVectorDisplacementTex.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragDrop);
this.Viewer3DVectorDisplacementTex.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnViewer3DTextureDragEnter);
// 
// Viewer3DVectorDisplacementTexLabel
// 
this.Viewer3DVectorDisplacementTexLabel.AutoSize = true;
this.Viewer3DVectorDisplacementTexLabel.BackColor = System.Drawing.Color.Transparent;
this.Viewer3DVectorDisplacementTexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DVectorDisplacementTexLabel.ForeColor = System.Drawing.Color.YellowGreen;
this.Viewer3DVectorDisplacementTexLabel.Location = new System.Drawing. Point(
3,
392);
this.Viewer3DVectorDisplacementTexLabel.Margin = new System.Windows.Forms.Padding(
3,
3,
3,
0);
this.Viewer3DVectorDisplacementTexLabel.Name = "Viewer3DVectorDisplacementTexLabel";
this.Viewer3DVectorDisplacementTexLabel.Size = new System.Drawing.Size(
124,
25);
this.Viewer3DVectorDisplacementTexLabel.TabIndex = 100;
this.Viewer3DVectorDisplacementTexLabel.Text = "Vector displacement";
this.Viewer3DVectorDisplacementTexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// BrowseVectorDisplacementTex
// 
this.BrowseVectorDisplacementTex.BackColor = System.Drawing.Color.FromArgb(0,
70,
0);
this.BrowseVectorDisplacementTex.Cursor = System.Windows.Forms.Cursors.Hand;
this.BrowseVectorDisplacementTex.FlatAppearance.BorderSize = 0;
this.BrowseVectorDisplacementTex.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0,125,0);
this.BrowseVectorDisplacementTex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.BrowseVectorDisplacementTex.ForeColor = System.Drawing.Color.YellowGreen;
this.BrowseVectorDisplacementTex.Image = ((System.Drawing.Image) (resources.GetObject("BrowseVectorDisplacementTex.Image")));
this.BrowseVectorDisplacementTex.Location = new System.Drawing. Point(
653,
392);
this.BrowseVectorDisplacementTex.Name = "BrowseVectorDisplacementTex";
this.BrowseVectorDisplacementTex.Size = new System.Drawing.Size(
19,
22);
this.BrowseVectorDisplacementTex.TabIndex = 641;
this.BrowseVectorDisplacementTex.UseVisualStyleBackColor = false;
this.BrowseVectorDisplacementTex.Click += new System.EventHandler(this.Viewer3DBrowseTex);
// 
// Viewer3DVectorDisplacementTexReset
// 
this.Viewer3DVectorDisplacementTexReset.BackColor = System.Drawing.Color.FromArgb(0,
70,
0);
this.Viewer3DVectorDisplacementTexReset.Cursor = System.Windows.Forms.Cursors.Hand;
this.Viewer3DVectorDisplacementTexReset.FlatAppearance.BorderSize = 0;
this.Viewer3DVectorDisplacementTexReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0,125,0);
this.Viewer3DVectorDisplacementTexReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.Viewer3DVectorDisplacementTexReset.ForeColor = System.Drawing.Color.YellowGreen;
this.Viewer3DVectorDisplacementTexReset.Image = ((System.Drawing.Image) (resources.GetObject("Viewer3DVectorDisplacementTexReset.Image")));
this.Viewer3DVectorDisplacementTexReset.Location = new System.Drawing. Point(
678,
392);
this.Viewer3DVectorDisplacementTexReset.Name = "Viewer3DVectorDisplacementTexReset";
this.Viewer3DVectorDisplacementTexReset.Size = new System.Drawing.Size(
19,
22);
this.Viewer3DVectorDisplacementTexReset.TabIndex = 642;
this.Viewer3DVectorDisplacementTexReset.UseVisualStyleBackColor = false;
this.Viewer3DVectorDisplacementTexReset.Click += new System.EventHandler(this.OnViewer3DTextureReset_ButtonClick);
// 
// Viewer3DVectorDisplacementSwizzleLabel
// 
this.Viewer3DVectorDisplacementSwizzleLabel.AutoSize = true;
this.Viewer3DVectorDisplacementSwizzleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DVectorDisplacementSwizzleLabel.ForeColor = System.Drawing.Color.YellowGreen;
this.Viewer3DVectorDisplacementSwizzleLabel.Location = new System.Drawing. Point(
403,
417);
this.Viewer3DVectorDisplacementSwizzleLabel.Name = "Viewer3DVectorDisplacementSwizzleLabel";
this.Viewer3DVectorDisplacementSwizzleLabel.Size = new System.Drawing.Size(
94,
28);
this.Viewer3DVectorDisplacementSwizzleLabel.TabIndex = 648;
this.Viewer3DVectorDisplacementSwizzleLabel.Text = "Swizzle";
this.Viewer3DVectorDisplacementSwizzleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.Viewer3DVectorDisplacementSwizzleLabel.Visible = false;
// 
// Viewer3DVectorDisplacementSwizzleX
// 
this.Viewer3DVectorDisplacementSwizzleX.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
this.Viewer3DVectorDisplacementSwizzleX.BackColor = System.Drawing.Color.Red;
this.Viewer3DVectorDisplacementSwizzleX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.Viewer3DVectorDisplacementSwizzleX.FormattingEnabled = true;
this.Viewer3DVectorDisplacementSwizzleX.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
this.Viewer3DVectorDisplacementSwizzleX.Location = new System.Drawing. Point(
503,
420);
this.Viewer3DVectorDisplacementSwizzleX.Name = "Viewer3DVectorDisplacementSwizzleX";
this.Viewer3DVectorDisplacementSwizzleX.Size = new System.Drawing.Size(
44,
21);
this.Viewer3DVectorDisplacementSwizzleX.TabIndex = 649;
this.Viewer3DVectorDisplacementSwizzleX.Visible = false;
this.Viewer3DVectorDisplacementSwizzleX.SelectedIndexChanged += new System.EventHandler(this.OnViewer3DVDMSwizzleChanged);
// 
// Viewer3DVectorDisplacementSwizzleY
// 
this.Viewer3DVectorDisplacementSwizzleY.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
this.Viewer3DVectorDisplacementSwizzleY.BackColor = System.Drawing.Color.Lime;
this.Viewer3DVectorDisplacementSwizzleY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.Viewer3DVectorDisplacementSwizzleY.FormattingEnabled = true;
this.Viewer3DVectorDisplacementSwizzleY.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
this.Viewer3DVectorDisplacementSwizzleY.Location = new System.Drawing. Point(
553,
420);
this.Viewer3DVectorDisplacementSwizzleY.Name = "Viewer3DVectorDisplacementSwizzleY";
this.Viewer3DVectorDisplacementSwizzleY.Size = new System.Drawing.Size(
44,
21);
this.Viewer3DVectorDisplacementSwizzleY.TabIndex = 650;
this.Viewer3DVectorDisplacementSwizzleY.Visible = false;
this.Viewer3DVectorDisplacementSwizzleY.SelectedIndexChanged += new System.EventHandler(this.OnViewer3DVDMSwizzleChanged);
// 
// Viewer3DVectorDisplacementSwizzleZ
// 
this.Viewer3DVectorDisplacementSwizzleZ.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
this.Viewer3DVectorDisplacementSwizzleZ.BackColor = System.Drawing.Color.DodgerBlue;
this.Viewer3DVectorDisplacementSwizzleZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.Viewer3DVectorDisplacementSwizzleZ.FormattingEnabled = true;
this.Viewer3DVectorDisplacementSwizzleZ.Items.AddRange(new object[] {
            "X+",
            "X-",
            "Y+",
            "Y-",
            "Z+",
            "Z-"});
this.Viewer3DVectorDisplacementSwizzleZ.Location = new System.Drawing. Point(
603,
420);
this.Viewer3DVectorDisplacementSwizzleZ.Name = "Viewer3DVectorDisplacementSwizzleZ";
this.Viewer3DVectorDisplacementSwizzleZ.Size = new System.Drawing.Size(
44,
21);
this.Viewer3DVectorDisplacementSwizzleZ.TabIndex = 651;
this.Viewer3DVectorDisplacementSwizzleZ.Visible = false;
this.Viewer3DVectorDisplacementSwizzleZ.SelectedIndexChanged += new System.EventHandler(this.OnViewer3DVDMSwizzleChanged);
// 
// Viewer3DNormalMapType
// 
this.Viewer3DNormalMapType.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DNormalMapType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.Viewer3DNormalMapType.FormattingEnabled = true;
this.Viewer3DNormalMapType.Items.AddRange(new object[] {
            "Object-space",
            "Tangent-space",
            "Derivative"});
this.Viewer3DNormalMapType.Location = new System.Drawing. Point(
133,
84);
this.Viewer3DNormalMapType.Name = "Viewer3DNormalMapType";
this.Viewer3DNormalMapType.Size = new System.Drawing.Size(
264,
21);
this.Viewer3DNormalMapType.TabIndex = 653;
this.Viewer3DNormalMapType.SelectedIndexChanged += new System.EventHandler(this.OnViewer3DNormalMapTypeSelChanged);
//
// Viewer3d_LowpolyPanel
//
this.Viewer3d_LowpolyPanel.Controls.Add(this.Viewer3DMeshTable);
this.Viewer3d_LowpolyPanel.Dock = System.Windows.Forms.DockStyle.Top;
this.Viewer3d_LowpolyPanel.Location = new System.Drawing. Point(
0,
0);
this.Viewer3d_LowpolyPanel.Name = "Viewer3d_LowpolyPanel";
this.Viewer3d_LowpolyPanel.Size = new System.Drawing.Size(
730,
80);
this.Viewer3d_LowpolyPanel.TabIndex = 0;
//
// Viewer3DMeshTable
//
this.Viewer3DMeshTable.ColumnCount = 5;
this.Viewer3DMeshTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
150F));
this.Viewer3DMeshTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
125F));
this.Viewer3DMeshTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
125F));
this.Viewer3DMeshTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
125F));
this.Viewer3DMeshTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
50F));
this.Viewer3DMeshTable.Controls.Add(this.ViewSelMeshLabel,
0,
0);
this.Viewer3DMeshTable.Controls.Add(this.Viewer3DBackfaceCull,
3,
1);
this.Viewer3DMeshTable.Controls.Add(this.Viewer3DReceiveShadows,
2,
1);
this.Viewer3DMeshTable.Controls.Add(this.Viewer3DSelectedMesh,
1,
0);
this.Viewer3DMeshTable.Controls.Add(this.Viewer3DCastShadows,
1,
1);
this.Viewer3DMeshTable.Controls.Add(this.Viewer3DMatte,
4,
1);
this.Viewer3DMeshTable.Controls.Add(this.Viewer3DMeshScaleLabel,
1,
2);
this.Viewer3DMeshTable.Controls.Add(this.Viewer3DMeshScale,
2,
2);
this.Viewer3DMeshTable.Controls.Add(this.CleanMapsButton,
3,
2);
this.Viewer3DMeshTable.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DMeshTable.Location = new System.Drawing. Point(
0,
0);
this.Viewer3DMeshTable.Name = "Viewer3DMeshTable";
this.Viewer3DMeshTable.RowCount = 3;
this.Viewer3DMeshTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
25F));
this.Viewer3DMeshTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
25F));
this.Viewer3DMeshTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
25F));
this.Viewer3DMeshTable.Size = new System.Drawing.Size(
730,
80);
this.Viewer3DMeshTable.TabIndex = 600;
this.Viewer3DMeshTable.TabStop = true;
// 
// Viewer3DSelectedMesh
// 
this.Viewer3DMeshTable.SetColumnSpan(this.Viewer3DSelectedMesh,
4);
this.Viewer3DSelectedMesh.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DSelectedMesh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.Viewer3DSelectedMesh.DropDownWidth = 500;
this.Viewer3DSelectedMesh.FormattingEnabled = true;
this.Viewer3DSelectedMesh.Location = new System.Drawing. Point(
153,
3);
this.Viewer3DSelectedMesh.Name = "Viewer3DSelectedMesh";
this.Viewer3DSelectedMesh.RightToLeft = System.Windows.Forms.RightToLeft.No;
this.Viewer3DSelectedMesh.Size = new System.Drawing.Size(
574,
21);
this.Viewer3DSelectedMesh.TabIndex = 601;
this.Viewer3DSelectedMesh.SelectedIndexChanged += new System.EventHandler(this.OnViewer3DMesh_SelectChanged);
// 
// Viewer3DMatte
// 
this.Viewer3DMatte.AutoSize = true;
this.Viewer3DMatte.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DMatte.ForeColor = System.Drawing.Color.YellowGreen;
this.Viewer3DMatte.Location = new System.Drawing. Point(
528,
28);
this.Viewer3DMatte.Name = "Viewer3DMatte";
this.Viewer3DMatte.Size = new System.Drawing.Size(
199,
19);
this.Viewer3DMatte.TabIndex = 605;
this.Viewer3DMatte.Text = "Matte";
this.Viewer3DMatte.UseVisualStyleBackColor = true;
this.Viewer3DMatte.Visible = false;
this.Viewer3DMatte.CheckedChanged += new System.EventHandler(this.OnViewer3DMatteCheckedChanged);
// 
// Viewer3DMeshScaleLabel
// 
this.Viewer3DMeshScaleLabel.AutoSize = true;
this.Viewer3DMeshScaleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DMeshScaleLabel.ForeColor = System.Drawing.Color.YellowGreen;
this.Viewer3DMeshScaleLabel.Location = new System.Drawing. Point(
153,
50);
this.Viewer3DMeshScaleLabel.Name = "Viewer3DMeshScaleLabel";
this.Viewer3DMeshScaleLabel.Size = new System.Drawing.Size(
119,
30);
this.Viewer3DMeshScaleLabel.TabIndex = 106;
this.Viewer3DMeshScaleLabel.Text = "Mesh scale";
this.Viewer3DMeshScaleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.Viewer3DMeshScaleLabel.Visible = false;
// 
// Viewer3DMeshScale
// 
this.Viewer3DMeshScale.DecimalPlaces = 7;
this.Viewer3DMeshScale.Dock = System.Windows.Forms.DockStyle.Fill;
this.Viewer3DMeshScale.Location = new System.Drawing. Point(
278,
53);
this.Viewer3DMeshScale.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
this.Viewer3DMeshScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            458752});
this.Viewer3DMeshScale.Name = "Viewer3DMeshScale";
this.Viewer3DMeshScale.Size = new System.Drawing.Size(
119,
20);
this.Viewer3DMeshScale.TabIndex = 606;
this.Viewer3DMeshScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.Viewer3DMeshScale.Visible = false;
this.Viewer3DMeshScale.ValueChanged += new System.EventHandler(this.OnViewer3DMeshScaleChanged);
// 
// CleanMapsButton
// 
this.CleanMapsButton.Dock = System.Windows.Forms.DockStyle.Fill;
this.CleanMapsButton.Location = new System.Drawing. Point(
403,
53);
this.CleanMapsButton.Name = "CleanMapsButton";
this.CleanMapsButton.Size = new System.Drawing.Size(
119,
24);
this.CleanMapsButton.TabIndex = 607;
this.CleanMapsButton.Text = "Clear maps";
this.CleanMapsButton.UseVisualStyleBackColor = true;
this.CleanMapsButton.Click += new System.EventHandler(this.OnViewer3DCleanMapsButtonClicked);
//
// SettingsPanel
//
this.SettingsPanel.BackColor = System.Drawing.Color.Black;
this.SettingsPanel.Controls.Add(this.SettingsButtonTable);
this.SettingsPanel.Controls.Add(this.ExamplesGroupBox);
this.SettingsPanel.Location = new System.Drawing. Point(
120,
105);
this.SettingsPanel.Name = "SettingsPanel";
this.SettingsPanel.Size = new System.Drawing.Size(
730,
540);
this.SettingsPanel.TabIndex = 24;
this.SettingsPanel.Visible = false;
// 
// SettingsButtonTable
// 
this.SettingsButtonTable.ColumnCount = 3;
this.SettingsButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
33.33333F));
this.SettingsButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
33.33333F));
this.SettingsButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
33.33333F));
this.SettingsButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
20F));
this.SettingsButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
20F));
this.SettingsButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
20F));
this.SettingsButtonTable.Controls.Add(this.RestoreSettingsButton,
1,
0);
this.SettingsButtonTable.Controls.Add(this.LoadSettingsButton,
0,
0);
this.SettingsButtonTable.Controls.Add(this.SaveSettingsButton,
2,
0);
this.SettingsButtonTable.Dock = System.Windows.Forms.DockStyle.Top;
this.SettingsButtonTable.Location = new System.Drawing. Point(
0,
0);
this.SettingsButtonTable.Name = "SettingsButtonTable";
this.SettingsButtonTable.RowCount = 1;
this.SettingsButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
25F));
this.SettingsButtonTable.Size = new System.Drawing.Size(
730,
48);
this.SettingsButtonTable.TabIndex = 700;
this.SettingsButtonTable.TabStop = true;
// 
// ExamplesGroupBox
// 
this.ExamplesGroupBox.Controls.Add(this.flowLayoutPanel4);
this.ExamplesGroupBox.ForeColor = System.Drawing.Color.DodgerBlue;
this.ExamplesGroupBox.Location = new System.Drawing. Point(
3,
52);
this.ExamplesGroupBox.Name = "ExamplesGroupBox";
this.ExamplesGroupBox.Size = new System.Drawing.Size(
724,
475);
this.ExamplesGroupBox.TabIndex = 705;
this.ExamplesGroupBox.TabStop = false;
this.ExamplesGroupBox.Text = "Examples  ";
//
// flowLayoutPanel4
//
this.flowLayoutPanel4.Controls.Add(this.AcidExampleButton);
this.flowLayoutPanel4.Controls.Add(this.ParallaxWallExampleButton);
this.flowLayoutPanel4.Controls.Add(this.FlagExampleButton);
this.flowLayoutPanel4.Controls.Add(this.MirroredUVsAndHardEdgeTestExampleButton);
this.flowLayoutPanel4.Controls.Add(this.RaytracedBoxExampleButton);
this.flowLayoutPanel4.Controls.Add(this.CornellBoxExampleButton);
this.flowLayoutPanel4.Controls.Add(this.VDMExampleButton);
        }
    }
}
