/*
 * Runs one bake on a background thread and shows its progress live. The constructor wraps two
 * callback objects in native holders, the Shown event starts the thread, and the thread passes
 * those holders to the bake. The bake calls back on its own thread, and each call is marshalled
 * with Invoke onto the window thread. There the window sizes two downscaled bitmaps (colour, and
 * alpha as grey), outlines each thread's current tile, copies finished tiles and the final image
 * in, and updates the status text and bar. Stop sets a flag that the next progress report hands
 * back to the bake. When the bake ends the window raises RenderFinished, and disposing waits for
 * the thread before freeing bitmaps, pens and holders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace xNormal
{
    internal sealed partial class PreviewNewDlg : Form
    {
        private PictureBox Preview;
        private ToolStrip toolStrip1;
        private ToolStripButton ShowRGBButton;
        private ToolStripButton ShowAlphaButton;
        private ToolStripSeparator toolStripSeparator1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel InfoLabel;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripButton StopButton;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton CloseButton;
        private Panel PreviewPanel;
        private Container components;
        private unsafe Settings* m_settings;
        private unsafe PluginManager* m_pPM;
        /// <summary>
        /// The preview bitmap size after halving to fit within 512. By contrast, m_uiFramebHeight
        /// keeps the full-size height, which is used to flip bake coordinates that count rows from
        /// the bottom.
        /// </summary>
        private uint m_uiImgWidth;
        private uint m_uiFramebHeight;
        private uint m_uiImgHeight;
        /// <summary>
        /// Full-size pixels per preview pixel along each axis; always a power of two, starting at
        /// 1.
        /// </summary>
        private uint m_uiScaleFactor;
        private uint m_uiTileSize;
        private ToolStripSeparator toolStripSeparator3;
        internal ToolStripComboBox TileNotification;
        /// <summary>
        /// Outline of the tile a bake thread is working on. There is one per thread id, and it is
        /// reused as the thread moves to its next tile.
        /// </summary>
        private class sACTIVATED_TILE
        {
            public bool active;
            public System.Drawing.Pen pen;
            public Rectangle rect;
        }
        private delegate void CreatePreviewImageDel(uint imgWidth, uint imgHeight, uint tileSize, uint backColARGB);
        private unsafe xNormalC_SDK_106.IProgressCallback* m_pProgressCallback;
        /// <summary>
        /// Set by Stop. It is passed back to the bake as NotifyProgress's return value and also
        /// picks the final status text.
        /// </summary>
        private bool m_bAborted;
        private unsafe IRenderCallback* m_pRenderCallback;
        private Bitmap m_previewImgRGB;
        private Bitmap m_previewImgA;
        /// <summary>
        /// Keyed by bake thread id. An entry stays after its tile finishes and is hidden by
        /// clearing active rather than removed.
        /// </summary>
        private readonly Dictionary<int, sACTIVATED_TILE> m_stlActivatedTiles;
        private Color[] m_arrCol;
        private string m_strErr;
        private bool mc_bFileOverwriteWarnings;
        private delegate bool NotifyProgressDel(string str, int pct);
        private delegate void NotifyTileActivateDel(uint x, uint y, uint threadID);
        private delegate void NotifyTileRenderDel(uint x, uint y, uint threadID, ValueType img);
        private delegate void PaintFinalImageDel(ValueType img);
        private delegate void VoidDeleg();
        private Thread m_thread;
        private unsafe NormalMapGenerator_Output_Stats* m_pStats;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(xNormal.PreviewNewDlg));
            Preview = new PictureBox();
            toolStrip1 = new ToolStrip();
            TileNotification = new ToolStripComboBox();
            toolStripSeparator3 = new ToolStripSeparator();
            ShowRGBButton = new ToolStripButton();
            ShowAlphaButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            StopButton = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            CloseButton = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            InfoLabel = new ToolStripStatusLabel();
            toolStripProgressBar1 = new ToolStripProgressBar();
            PreviewPanel = new Panel();
            ((System.ComponentModel.ISupportInitialize)(Preview)).BeginInit();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            PreviewPanel.SuspendLayout();
            SuspendLayout();
            // 
            // Preview
            // 
            Preview.Anchor = AnchorStyles.Top;
            Preview.BackColor = Color.Black;
            Preview.Location = new Point(61, 3);
            Preview.Margin = new Padding(0);
            Preview.Name = "Preview";
            Preview.Size = new Size(512, 512);
            Preview.SizeMode = PictureBoxSizeMode.AutoSize;
            Preview.TabIndex = 0;
            Preview.TabStop = false;
            Preview.Paint += OnPaintPreview;
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.BackColor = Color.Lavender;
            toolStrip1.Items.AddRange(new ToolStripItem[] { TileNotification, toolStripSeparator3, ShowRGBButton, ShowAlphaButton, toolStripSeparator1, StopButton, toolStripSeparator2, CloseButton });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(634, 30);
            toolStrip1.TabIndex = 2;
            toolStrip1.Text = "toolStrip1";
            // 
            // TileNotification
            // 
            TileNotification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TileNotification.FlatStyle = System.Windows.Forms.FlatStyle.System;
            TileNotification.Items.AddRange(new object[] { "Do not notify updates", "Notify tile updates" });
            TileNotification.Name = "TileNotification";
            TileNotification.Size = new Size(250, 30);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 30);
            // 
            // ShowRGBButton
            // 
            ShowRGBButton.AutoSize = false;
            ShowRGBButton.Checked = true;
            ShowRGBButton.CheckState = CheckState.Checked;
            ShowRGBButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ShowRGBButton.Image = ((Image)(resources.GetObject("ShowRGBButton.Image")));
            ShowRGBButton.ImageTransparentColor = Color.Magenta;
            ShowRGBButton.Name = "ShowRGBButton";
            ShowRGBButton.Size = new Size(24, 24);
            ShowRGBButton.Click += OnRGBAlphaButtonClick;
            // 
            // ShowAlphaButton
            // 
            ShowAlphaButton.AutoSize = false;
            ShowAlphaButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ShowAlphaButton.Image = ((Image)(resources.GetObject("ShowAlphaButton.Image")));
            ShowAlphaButton.ImageTransparentColor = Color.Magenta;
            ShowAlphaButton.Name = "ShowAlphaButton";
            ShowAlphaButton.Size = new Size(30, 30);
            ShowAlphaButton.Click += OnRGBAlphaButtonClick;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 30);
            // 
            // StopButton
            // 
            StopButton.AutoSize = false;
            StopButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            StopButton.Image = ((Image)(resources.GetObject("StopButton.Image")));
            StopButton.ImageTransparentColor = Color.Magenta;
            StopButton.Name = "StopButton";
            StopButton.Size = new Size(30, 30);
            StopButton.Click += StopButton_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 30);
            // 
            // CloseButton
            // 
            CloseButton.AutoToolTip = false;
            CloseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            CloseButton.Enabled = false;
            CloseButton.ImageTransparentColor = Color.Magenta;
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new Size(40, 27);
            CloseButton.Text = "Close";
            CloseButton.Click += CloseButton_Click;
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = Color.Lavender;
            statusStrip1.Items.AddRange(new ToolStripItem[] { InfoLabel, toolStripProgressBar1 });
            statusStrip1.Location = new Point(0, 549);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(634, 22);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 3;
            statusStrip1.Text = "statusStrip1";
            // 
            // InfoLabel
            // 
            InfoLabel.AutoSize = false;
            InfoLabel.Name = "InfoLabel";
            InfoLabel.Size = new Size(450, 17);
            InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.AutoSize = false;
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new Size(150, 16);
            // 
            // PreviewPanel
            // 
            PreviewPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            PreviewPanel.Controls.Add(Preview);
            PreviewPanel.Dock = DockStyle.Fill;
            PreviewPanel.Location = new Point(0, 30);
            PreviewPanel.Name = "PreviewPanel";
            PreviewPanel.Size = new Size(634, 519);
            PreviewPanel.TabIndex = 4;
            // 
            // PreviewNewDlg
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.Lavender;
            ClientSize = new Size(634, 571);
            ControlBox = false;
            Controls.Add(PreviewPanel);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "PreviewNewDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Preview";
            Shown += OnShownDlg;
            ((System.ComponentModel.ISupportInitialize)(Preview)).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            PreviewPanel.ResumeLayout(false);
            PreviewPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal unsafe xNormalC_SDK_106.IProgressCallback* GetProgressCallback()
        {
            return m_pProgressCallback;
        }

        internal bool NotifyProgressFromThread(string str, int pct)
        {
            object[] parameters = new object[] { str, pct };
            return (bool)Invoke(new NotifyProgressDel(NotifyProgress), parameters);
        }

        internal unsafe IRenderCallback* GetRenderCallback()
        {
            return m_pRenderCallback;
        }

        internal void NotifyTileActivateFromThread(uint tileX, uint tileY, uint threadID)
        {
            object[] parameters = new object[] { tileX, tileY, threadID };
            Invoke(new NotifyTileActivateDel(NotifyTileActivate), parameters);
        }

        internal void CreatePreviewImageFromThread(uint imgWidth, uint imgHeight, uint tileSize, uint backColARGB)
        {
            object[] parameters = new object[] { imgWidth, imgHeight, tileSize, backColARGB };
            Invoke(new CreatePreviewImageDel(CreatePreviewImage), parameters);
        }

        private bool NotifyProgress(string str, int pct)
        {
            if (InfoLabel.Text != str)
                InfoLabel.Text = str;

            // Keeps the bar within 0..99 by taking the remainder of 100 for non-negative values:
            // 99 stays 99, 100 becomes 0 and 150 becomes 50.
            int pos = pct - ((pct / 100) * 100);
            if (toolStripProgressBar1.Value != pos)
                toolStripProgressBar1.Value = pos;

            return !m_bAborted;
        }

        private void CreatePreviewImage(uint imgWidth, uint imgHeight, uint tileSize, uint backColARGB)
        {
            m_uiImgWidth = imgWidth;
            m_uiImgHeight = imgHeight;
            m_uiFramebHeight = imgHeight;
            m_uiTileSize = tileSize;
            m_uiScaleFactor = 1;

            // Halves both sides together until neither exceeds 512, which keeps the aspect ratio.
            // For example, 2048×1024 becomes 1024×512 and then 512×256, with scale 4, and the
            // title shows "Preview ( 1:4 )".
            while (m_uiImgWidth > 512 || m_uiImgHeight > 512)
            {
                m_uiImgWidth >>= 1;
                m_uiImgHeight >>= 1;
                m_uiScaleFactor <<= 1;
            }

            const int stride = 2;

            if (m_previewImgRGB != null)
            {
                // A bitmap of the same size is kept, and only every second row is painted black.
                // The earlier picture stays visible between the stripes until new tiles overwrite
                // it. A bitmap of a different size is replaced with a fresh one.
                if (m_previewImgRGB.Width == m_uiImgWidth && m_previewImgRGB.Height == m_uiImgHeight)
                {
                    Graphics gr = Graphics.FromImage(m_previewImgRGB);

                    Pen p = new Pen(Color.Black);

                    for (int y = 0; y < m_previewImgRGB.Height; y += stride)
                        gr.DrawLine(p, 0, y, m_previewImgRGB.Width, y);
                }
                else
                {
                    if (m_previewImgRGB != null)
                        m_previewImgRGB.Dispose();

                    m_previewImgRGB = new Bitmap((int)m_uiImgWidth, (int)m_uiImgHeight, PixelFormat.Format32bppArgb);
                }
            }
            else
                m_previewImgRGB = new Bitmap((int)m_uiImgWidth, (int)m_uiImgHeight, PixelFormat.Format32bppArgb);

            if (m_previewImgA != null)
            {
                if (m_previewImgA.Width == m_uiImgWidth && m_previewImgA.Height == m_uiImgHeight)
                {
                    Graphics gr = Graphics.FromImage(m_previewImgA);

                    Pen p = new Pen(Color.Black);

                    for (int y = 0; y < m_previewImgA.Height; y += stride)
                        gr.DrawLine(p, 0, y, m_previewImgA.Width, y);
                }
                else
                {
                    if (m_previewImgA != null)
                        m_previewImgA.Dispose();

                    m_previewImgA = new Bitmap((int)m_uiImgWidth, (int)m_uiImgHeight, PixelFormat.Format32bppArgb);
                }
            }
            else
                m_previewImgA = new Bitmap((int)m_uiImgWidth, (int)m_uiImgHeight, PixelFormat.Format32bppArgb);

            // Centres the picture in the panel. Subtraction binds before >>, so each coordinate is
            // half of the free space.
            Preview.Size = new Size((int)m_uiImgWidth, (int)m_uiImgHeight);
            Preview.Location = new Point(PreviewPanel.Width - Preview.Width >> 1, PreviewPanel.Height - Preview.Height >> 1);
            // Outlines from an earlier bake refer to the old size and scale, so all of them are
            // dropped.
            m_stlActivatedTiles.Clear();
            Text = "Preview ( 1:" + m_uiScaleFactor.ToString() + " )";
        }

        private void NotifyTileActivate(uint tileX, uint tileY, uint threadID)
        {
            uint tileWidth = m_uiTileSize >> 0;
            // A tile smaller than the scale factor shrinks to zero pixels and gets no outline. No
            // outline is drawn either when the drop-down is set to not notify.
            int scaledWidth = (int)(tileWidth / m_uiScaleFactor);
            if (0 != scaledWidth && TileNotification.SelectedIndex == 1)
            {
                uint scale = m_uiScaleFactor;
                int x = (int)(tileX / scale);
                // Converts the bake's bottom-up y into a top-down preview row. With full height
                // 1024, tile size 64, scale 2 and tileY 0, the outline starts at row (1024 − 0 −
                // 64) / 2 = 480.
                int y = (int)((m_uiFramebHeight - tileY - tileWidth) / scale);
                sACTIVATED_TILE tile;
                if (m_stlActivatedTiles.TryGetValue((int)threadID, out tile))
                {
                    tile.rect.X = x;
                    tile.rect.Y = y;
                    tile.active = true;
                }
                else
                {
                    tile = new sACTIVATED_TILE();
                    tile.active = true;
                    // The outline is one pixel smaller than the scaled tile because DrawRectangle
                    // covers width + 1 pixels. The size is set only on first sight of a thread;
                    // that is enough, since every tile is sized from m_uiTileSize.
                    tile.rect = new Rectangle(x, y, scaledWidth - 1, scaledWidth - 1);
                    Color[] arrCol = m_arrCol;
                    // Each thread gets its colour from its id modulo the 16 entries, so ids 3 and
                    // 19 share a colour.
                    tile.pen = new Pen(arrCol[(int)(threadID % (uint)arrCol.Length)]);
                    m_stlActivatedTiles.Add((int)threadID, tile);
                }

                Preview.Invalidate();
            }
        }

        private void FillColorArray()
        {
            m_arrCol = new Color[] { Color.Blue,
                                    Color.DarkRed,
                                    Color.Bisque,
                                    Color.Coral,
                                    Color.DarkGoldenrod,
                                    Color.FloralWhite,
                                    Color.LightPink,
                                    Color.Gray,
                                    Color.Green,
                                    Color.Magenta,
                                    Color.Moccasin,
                                    Color.Olive,
                                    Color.Red,
                                    Color.Sienna,
                                    Color.Turquoise,
                                    Color.Yellow};
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            // The bake is not interrupted here. It sees the flag at its next progress report, when
            // NotifyProgress returns false.
            m_bAborted = true;
            StopButton.Enabled = false;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OnRGBAlphaButtonClick(object sender, EventArgs e)
        {
            // The two buttons act as a pair: the clicked one is checked and the other cleared, and
            // the repaint switches which bitmap is shown.
            if (ShowAlphaButton == sender)
            {
                ShowAlphaButton.Checked = true;
                ShowRGBButton.Checked = false;
            }
            else
            {
                ShowRGBButton.Checked = true;
                ShowAlphaButton.Checked = false;
            }

            Preview.Invalidate();
        }

        private void OnShownDlg(object sender, EventArgs e)
        {
            // Starting the thread only once the window is shown means the window has a handle,
            // which the thread's Invoke and BeginInvoke calls need.
            m_thread.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        private void OnPaintPreview(object sender, PaintEventArgs e)
        {
            // The chosen bitmap is drawn first, with the active outlines on top. Before
            // CreatePreviewImage runs, both bitmaps are null and only outlines are drawn.
            Bitmap shown = ShowAlphaButton.Checked ? m_previewImgA : m_previewImgRGB;
            if (shown != null)
                e.Graphics.DrawImageUnscaled(shown, 0, 0);
            foreach (sACTIVATED_TILE tile in m_stlActivatedTiles.Values)
            {
                if (tile.active)
                    e.Graphics.DrawRectangle(tile.pen, tile.rect);
            }
        }

        private unsafe void ReleaseResources()
        {
            // A running bake is stopped first; its calls into this window are served meanwhile.
            if (m_thread.IsAlive)
            {
                // Setting the flag makes the bake's next progress report return false, so the loop
                // below can end.
                m_bAborted = true;
                while (m_thread.IsAlive)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            if (m_previewImgRGB != null)
                m_previewImgRGB.Dispose();
            if (m_previewImgA != null)
                m_previewImgA.Dispose();
            foreach (sACTIVATED_TILE tile in m_stlActivatedTiles.Values)
                tile.pen.Dispose();
            // The holders are freed only after the thread has ended, so the bake no longer calls
            // through them.
            Module1.FreeManagedHolder(m_pProgressCallback);
            Module1.FreeManagedHolder(m_pRenderCallback);
            m_pProgressCallback = null;
            m_pRenderCallback = null;
        }

        /// <summary>
        /// The preview of a bake of settings; the bake runs on m_thread once the window shows.
        /// overwriteWarnings is kept for the bake (Form1 has asked already).
        /// </summary>
        internal unsafe PreviewNewDlg(Settings* settings, PluginManager* pm, bool overwriteWarnings)
        {
            InitializeComponent();
            m_stlActivatedTiles = new Dictionary<int, sACTIVATED_TILE>();
            FillColorArray();
            // Index 1 is "Notify tile updates", so tile outlines are on when the window opens.
            TileNotification.SelectedIndex = 1;
            m_settings = settings;
            m_pPM = pm;
            mc_bFileOverwriteWarnings = overwriteWarnings;
            // The bake reports a fraction f, and f × 99 truncated becomes the percentage; for
            // example, 0.5 gives 49. The lambda's return value tells the bake whether to carry on.
            m_pProgressCallback = (xNormalC_SDK_106.IProgressCallback*)Module1.NewManagedHolder(new xNormalC_SDK_106.ProgressCallback((f, text) => NotifyProgressFromThread(text, (int)(f * 99f))), (ulong)sizeof(xNormalC_SDK_106.IProgressCallback));
            m_pRenderCallback = (IRenderCallback*)Module1.NewManagedHolder(new PreviewRender(this), (ulong)sizeof(IRenderCallback));
            m_thread = new Thread(RenderThread);
            // A background thread does not keep the process alive if the application exits during
            // a bake.
            m_thread.IsBackground = true;
            Localization.Localize(this);
        }

        /// <summary>Raised on the window's thread when the bake has ended (done, stopped or failed).</summary>
        internal event EventHandler RenderFinished;

        internal Thread GetThread()
        {
            return m_thread;
        }

        /// <summary>The reason the bake failed; null when it did not.</summary>
        internal string GetErr()
        {
            return m_strErr;
        }

        /// <summary>Stops the bake, as the Stop button does.</summary>
        internal void Stop()
        {
            StopButton_Click(StopButton, EventArgs.Empty);
        }

        private unsafe void RenderThread()
        {
            try
            {
                // Any exception ends the bake. Its message is kept for GetErr and the status line;
                // for an AggregateException, the inner exception's message is used.
                Module1.UpdatePhotoCaptureStatisticsIfRequired(null, m_settings, m_pPM, m_pStats, m_pProgressCallback, m_pRenderCallback, mc_bFileOverwriteWarnings, false);
            }
            catch (Exception e)
            {
                m_strErr = e is AggregateException a ? a.InnerException.Message : e.Message;
            }
            // BeginInvoke does not wait, so this thread ends at once while OnRenderFinished runs
            // later on the window thread.
            BeginInvoke(new VoidDeleg(OnRenderFinished));
        }

        private void OnRenderFinished()
        {
            StopButton.Enabled = false;
            CloseButton.Enabled = true;
            // An error takes precedence over a stop, and a stop takes precedence over a normal
            // finish.
            InfoLabel.Text = m_strErr != null ? "Error: " + m_strErr : m_bAborted ? "Stopped" : "Finished";
            RenderFinished?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Copies the tile (a boxed IntPtr to a FloatImage; x, y from the bottom-left) into the preview, scaled down.</summary>
        private unsafe void NotifyTileRender(uint x, uint y, uint threadID, ValueType img)
        {
            xNormalC_SDK_106.FloatImage* tile = (xNormalC_SDK_106.FloatImage*)(IntPtr)img;
            // The tile's top row in the full-size image is the full height minus y minus the
            // tile's height: height 1024, y 0 and tile height 64 give top 960.
            PaintImage(tile, (int)x, (int)(m_uiFramebHeight - y) - tile->m_height);
            if (m_stlActivatedTiles.TryGetValue((int)threadID, out sACTIVATED_TILE outline))
                outline.active = false;
            Preview.Invalidate();
        }

        private unsafe void PaintFinalImage(ValueType img)
        {
            PaintImage((xNormalC_SDK_106.FloatImage*)(IntPtr)img, 0, 0);
            // Once the final image is painted, no tile outlines are shown.
            m_stlActivatedTiles.Clear();
            Preview.Invalidate();
        }

        /// <summary>Paints the image, whose top-left pixel is (left, top) of the full-size image, into both preview bitmaps.</summary>
        private unsafe void PaintImage(xNormalC_SDK_106.FloatImage* img, int left, int top)
        {
            int scale = (int)m_uiScaleFactor;
            // Uses nearest-pixel sampling: preview pixel px reads full-size pixel px × scale,
            // starting at the first multiple of scale at or after left. With scale 4 and left 6,
            // px starts at 2, which is full-size x 8 and tile column 2. Rows work the same way,
            // and both loops stop at the image's edge or the preview's.
            for (int py = (top + scale - 1) / scale; py * scale < top + img->m_height && py < m_previewImgRGB.Height; py++)
            {
                for (int px = (left + scale - 1) / scale; px * scale < left + img->m_width && px < m_previewImgRGB.Width; px++)
                {
                    // Pixels are four floats each, in RGBA order, in rows of m_width pixels. The
                    // offset is widened to long before multiplying by 4.
                    float* p = img->m_pixels + ((long)(py * scale - top) * img->m_width + px * scale - left) * 4;
                    m_previewImgRGB.SetPixel(px, py, Color.FromArgb(xNormalC_SDK_106.FloatImage.ToByte(p[0]), xNormalC_SDK_106.FloatImage.ToByte(p[1]), xNormalC_SDK_106.FloatImage.ToByte(p[2])));
                    byte a = xNormalC_SDK_106.FloatImage.ToByte(p[3]);
                    // Alpha goes into the second bitmap as grey, where the alpha button displays
                    // it.
                    m_previewImgA.SetPixel(px, py, Color.FromArgb(a, a, a));
                }
            }
        }

        /// <summary>The bake's tiles and final image into the preview.</summary>
        private sealed unsafe class PreviewRender : RenderCallback
        {
            private readonly PreviewNewDlg m_dlg;

            internal PreviewRender(PreviewNewDlg dlg)
            {
                m_dlg = dlg;
            }

            /// <summary>
            /// Each callback runs on the bake's thread and is marshalled to the window thread,
            /// waiting there for it to finish.
            /// </summary>
            internal override void CreatePreview(uint width, uint height, uint tileSize)
            {
                m_dlg.CreatePreviewImageFromThread(width, height, tileSize, 0);
            }

            internal override void TileActivate(uint x, uint y, uint threadID)
            {
                m_dlg.NotifyTileActivateFromThread(x, y, threadID);
            }

            internal override void TileRender(uint x, uint y, uint threadID, xNormalC_SDK_106.FloatImage* tile)
            {
                // The pointer is passed as an IntPtr because the delegate takes a ValueType.
                // Invoke waits, so the tile is copied before the bake continues past this call.
                m_dlg.Invoke(new NotifyTileRenderDel(m_dlg.NotifyTileRender), x, y, threadID, (IntPtr)tile);
            }

            internal override void FinalImage(xNormalC_SDK_106.FloatImage* image)
            {
                // Like TileRender, this waits until the whole image has been copied into the
                // preview bitmaps.
                m_dlg.Invoke(new PaintFinalImageDel(m_dlg.PaintFinalImage), (IntPtr)image);
            }
        }
    }
}
