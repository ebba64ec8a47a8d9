using System.Windows.Forms;


namespace xNormal
{
    unsafe sealed partial class HeightmapToNM : Form
    {
        PluginManager* m_pPM;
        //stored heightmap images
        xNormalC_SDK_106.fp* m_pHeightmapsImg;
        //current display level of heightmap
        int m_iHMLvl;
        //current display level of normalmap
        int m_iNMLvl;
        xNormalC_SDK_106.fp* m_pNormalmaps;
        System.Globalization.NumberFormatInfo m_nfi;
        Form1 m_pForm1;

        public HeightmapToNM(Form1 parent, PluginManager* pm)
        {
            InitializeComponent();

            m_pPM = pm;
            m_pForm1 = parent;

            Localize();
            // Null marks that no heightmap or normal map images are held yet.
            m_pHeightmapsImg = null;
            m_pNormalmaps = null;

            // Built by hand rather than from the current culture, so numbers always use "." as
            // decimal separator, no grouping and six decimals, whatever the user's regional
            // settings.
            m_nfi = new System.Globalization.NumberFormatInfo();
            m_nfi.NumberDecimalDigits = 6;
            m_nfi.NumberDecimalSeparator = ".";
            m_nfi.NumberGroupSeparator = "";
            // Runs last, after the controls exist and are localized.
            LoadOptions();
        }

        void Localize()
        {
            Localization.Localize(this);
        }
        void LoadOptions()
        {
            // filled by: Tool: height map to normal map (HeightmapToNM)
        }
        void SaveOptions()
        {
            // filled by: Tool: height map to normal map (HeightmapToNM)
        }
        void ReleaseHeightmaps()
        {
            // filled by: Tool: height map to normal map (HeightmapToNM)
        }
        void ReleaseNormalmaps()
        {
            // filled by: Tool: height map to normal map (HeightmapToNM)
        }
        void SetHeightmapInPictureBox(int level)
        {
            // filled by: Tool: height map to normal map (HeightmapToNM)
        }
        void SetNormalmapInPictureBox(int level)
        {
            // filled by: Tool: height map to normal map (HeightmapToNM)
        }
        void HeightmapContextMenu_Load_Click(object sender, System.EventArgs e)
        {
            // filled by: Tool: height map to normal map (HeightmapToNM)
        }
        void HeightmapContextMenu_Paste_Click(object sender, System.EventArgs e)
        {
            // filled by: Tool: height map to normal map (HeightmapToNM)
        }
        void OnHeightDrop(object sender, DragEventArgs e)
        {
            // filled by: Tool: height map to normal map (HeightmapToNM)
        }
        void NMContextMenu_Generate_Click(object sender, System.EventArgs e)
        {
            // filled by: Tool: height map to normal map (HeightmapToNM)
        }
        void NMContextMenu_Save_Click(object sender, System.EventArgs e)
        {
            // filled by: Tool: height map to normal map (HeightmapToNM)
        }
    }
}
