namespace xNormal
{
    internal sealed class Ray_Options
    {
        internal uint RenderWidth;
        internal uint RenderHeight;
        internal uint Diagnostics;
        internal bool SoftShadows;
        internal uint GIQuality;
        internal uint GIRadius;
        internal uint GISamples;
        private System.Globalization.NumberFormatInfo m_nfi;
        private unsafe xNormalC_SDK_106.IHost* m_host;

        /// <summary>
        /// Holds the host pointer without owning it. The number format writes whole numbers with a
        /// "." separator and no grouping, e.g. 8192 stays "8192".
        /// </summary>
        public unsafe Ray_Options(xNormalC_SDK_106.IHost* h)
        {
            m_host = h;
            m_nfi = new System.Globalization.NumberFormatInfo();
            m_nfi.NumberDecimalDigits = 0;
            m_nfi.NumberDecimalSeparator = ".";
            m_nfi.NumberGroupSeparator = "";
            RenderWidth = 512u;
            RenderHeight = 320u;
            Diagnostics = 0u;
            SoftShadows = false;
            GIQuality = 80u;
            GIRadius = 30u;
            GISamples = 50u;
        }

        /// <summary>
        /// Same values as the constructor and the dialog's restore button; a change here must be
        /// made in all three.
        /// </summary>
        internal void SetDefaults()
        {
            RenderWidth = 512u;
            RenderHeight = 320u;
            Diagnostics = 0u;
            SoftShadows = false;
            GIQuality = 80u;
            GIRadius = 30u;
            GISamples = 50u;
        }
    }
}
