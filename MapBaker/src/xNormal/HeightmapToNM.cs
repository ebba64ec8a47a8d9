/*
 * Converts a loaded height map into a normal map, and optionally a radiosity normal map, through
 * native image buffers held as pointers. A height map arrives by browse, paste or drop, passes
 * through SetHeightmap into m_pHeightmapsImg, and then enables Generate. Generate reads every
 * option from the controls, runs the native converters through ImageSlots.Run, and stores the
 * result in m_pNormalmaps before enabling Save and Copy. Option values are restored when the form
 * is built and saved with the same number format when it closes.
 */
using System.Windows.Forms;


namespace xNormal
{
    unsafe sealed partial class HeightmapToNM : Form
    {
        PluginManager* m_pPM;
        //stored heightmap images
        xNormalC_SDK_106.ImageLevels* m_pHeightmapsImg;
        //current display level of heightmap
        int m_iHMLvl;
        //current display level of normalmap
        int m_iNMLvl;
        xNormalC_SDK_106.ImageLevels* m_pNormalmaps;
        /// <summary>
        /// Fixed number format: six decimals, "." as the decimal separator and no grouping, so
        /// stored option values read back the same under any culture.
        /// </summary>
        System.Globalization.NumberFormatInfo m_nfi;
        Form1 m_pForm1;

        public HeightmapToNM(Form1 parent, PluginManager* pm)
        {
            InitializeComponent();

            m_pPM = pm;
            m_pForm1 = parent;

            Localize();
            m_pHeightmapsImg = null;
            m_pNormalmaps = null;

            // Built before LoadOptions, which needs it.
            m_nfi = new System.Globalization.NumberFormatInfo();
            m_nfi.NumberDecimalDigits = 6;
            m_nfi.NumberDecimalSeparator = ".";
            m_nfi.NumberGroupSeparator = "";
            LoadOptions();
        }

        void Localize()
        {
            Localization.Localize(this);
        }
        void LoadOptions()
        {
            // Defaults are applied first, so any control that LoadControls does not set keeps its
            // default value.
            SetDefaults();
            OptionsStore.LoadControls("HeightmapToNM.", m_nfi, OptionControls());
        }
        void SaveOptions()
        {
            OptionsStore.SaveControls("HeightmapToNM.", m_nfi, OptionControls());
        }
        void ReleaseHeightmaps()
        {
            ImageSlots.Release(ref m_pHeightmapsImg);
        }
        void ReleaseNormalmaps()
        {
            ImageSlots.Release(ref m_pNormalmaps);
        }
        void SetHeightmapInPictureBox(int level)
        {
            ImageSlots.Show(m_pHeightmapsImg, level, HeightmapPanel, HeightmapDisplayRGB, HeightmapDisplayAlpha, HMSizeLabel);
        }
        void SetNormalmapInPictureBox(int level)
        {
            ImageSlots.Show(m_pNormalmaps, level, NMPanel, NormalmapDisplayRGB, NormalmapDisplayAlpha, NMSizeLabel);
        }
        /// <summary>Puts a newly loaded height map in place and shows it; null (cancelled or failed) changes nothing.</summary>
        void SetHeightmap(xNormalC_SDK_106.ImageLevels* image)
        {
            // Replace returns false for a null image, so the displayed map and the Generate item
            // stay as they were.
            if (ImageSlots.Replace(ref m_pHeightmapsImg, image))
            {
                SetHeightmapInPictureBox(m_iHMLvl);
                NMContextMenu_Generate.Enabled = true;
            }
        }
        Control[] OptionControls()
        {
            // Save and load both use this one array, so a control added here is stored and
            // restored under the same prefix.
            return new Control[] { HeightSource, NormalizeHeights, Biased, Scale, Method, TileNM, SwizzleNormalmapX, SwizzleNormalmapY, SwizzleNormalmapZ, RadNMChk, RadNMMethod, RadNMOccChk, Radius, AOContrast, AOBias };
        }
        void HeightmapContextMenu_Load_Click(object sender, System.EventArgs e)
        {
            SetHeightmap(ImageSlots.Browse(m_pPM, this));
        }
        void HeightmapContextMenu_Paste_Click(object sender, System.EventArgs e)
        {
            SetHeightmap(ImageSlots.Paste());
        }
        void OnHeightDrop(object sender, DragEventArgs e)
        {
            SetHeightmap(ImageSlots.Drop(m_pPM, e, this));
        }
        void NMContextMenu_Generate_Click(object sender, System.EventArgs e)
        {
            // Generate is enabled only after a height map has been set, so m_pHeightmapsImg is
            // non-null here.
            xNormalC_SDK_106.FloatImage* hm = xNormalC_SDK_106.ImageLevels.Level(m_pHeightmapsImg, m_iHMLvl);
            // The selected index is cast straight to the enum, so the combo items must stay in the
            // enum's order.
            Heightmap.eHEIGHT_SOURCE source = (Heightmap.eHEIGHT_SOURCE)HeightSource.SelectedIndex;
            Heightmap.eKERNEL_TYPE kernel = (Heightmap.eKERNEL_TYPE)Method.SelectedIndex;
            // Every option is copied into locals before the run, so the lambda reads only these
            // values and never the controls.
            bool normalize = NormalizeHeights.Checked, tile = TileNM.Checked, biased = Biased.Checked, radNM = RadNMChk.Checked, occlusion = RadNMOccChk.Checked;
            float scale = (float)Scale.Value, contrast = (float)AOContrast.Value, bias = (float)AOBias.Value;
            uint radMethod = (uint)RadNMMethod.SelectedIndex, radius = (uint)Radius.Value;
            // Builds a NUL-terminated ASCII string from the three choices; with the defaults X+,
            // Y+, Z+ this gives "X+Y+Z+\0", seven bytes.
            byte[] swizzle = System.Text.Encoding.ASCII.GetBytes((string)SwizzleNormalmapX.SelectedItem + SwizzleNormalmapY.SelectedItem + SwizzleNormalmapZ.SelectedItem + "\0");
            xNormalC_SDK_106.ImageLevels* nm = ImageSlots.Run(this, Text, progress =>
            {
                // The buffer is pinned only while the native converter uses the pointer.
                fixed (byte* pSwizzle = swizzle)
                {
                    xNormalC_SDK_106.FloatImage* result = Module1.HM2NMConverter(hm, source, normalize, kernel, scale, tile, biased, (sbyte*)pSwizzle, progress);
                    try
                    {
                        if (radNM)
                        {
                            // Modifies result in place, so the same image is returned whether or
                            // not this step runs.
                            Module1.NM2RadNMConverter(result, radMethod, radius, occlusion, tile, contrast, bias, progress);
                        }
                        return result;
                    }
                    catch
                    {
                        // Stopped or failed: the half-made map is dropped.
                        xNormalC_SDK_106.FloatImage.Release(result);
                        throw;
                    }
                }
            });
            // On success the previous normal map is replaced and shown, and Save and Copy become
            // available.
            if (ImageSlots.Replace(ref m_pNormalmaps, nm))
            {
                SetNormalmapInPictureBox(m_iNMLvl);
                NMContextMenu_Save.Enabled = true;
                NMContextMenu_Copy.Enabled = true;
            }
        }
        void NMContextMenu_Save_Click(object sender, System.EventArgs e)
        {
            ImageSlots.Save(m_pPM, m_pNormalmaps, this);
        }
    }
}
