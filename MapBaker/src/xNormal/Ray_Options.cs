/*
 * Holds the raytracing driver's seven settings, starts them at fixed defaults, and copies them to
 * and from OptionsStore under keys prefixed "RaytracingDrv.". Load goes through Get, which keeps
 * the current field value when the store has no entry, so calling Load after the constructor or
 * SetDefaults leaves defaults for missing keys. Save writes every field as integer text through
 * Set. SoftShadows is stored as 1 or 0 because both helpers handle only uint.
 */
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
        /// <summary>
        /// Fixed separators so that text written by Set parses back in Get whatever the current
        /// culture is.
        /// </summary>
        private System.Globalization.NumberFormatInfo m_nfi;
        private unsafe xNormalC_SDK_106.IHost* m_host;

        /// <summary>
        /// These defaults match SetDefaults and the dialog's Restore defaults button; change all
        /// three together.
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

        /// <summary>Reads the options from the options store; a missing key keeps its default.</summary>
        internal void Load()
        {
            RenderWidth = Get("RenderWidth", RenderWidth);
            RenderHeight = Get("RenderHeight", RenderHeight);
            Diagnostics = Get("Diagnostics", Diagnostics);
            // Any nonzero stored value reads back as true.
            SoftShadows = Get("SoftShadows", SoftShadows ? 1u : 0u) != 0u;
            GIQuality = Get("GIQuality", GIQuality);
            GIRadius = Get("GIRadius", GIRadius);
            GISamples = Get("GISamples", GISamples);
        }

        internal void Save()
        {
            Set("RenderWidth", RenderWidth);
            Set("RenderHeight", RenderHeight);
            Set("Diagnostics", Diagnostics);
            Set("SoftShadows", SoftShadows ? 1u : 0u);
            Set("GIQuality", GIQuality);
            Set("GIRadius", GIRadius);
            Set("GISamples", GISamples);
        }

        private uint Get(string name, uint value)
        {
            string text = OptionsStore.Get("RaytracingDrv." + name);
            // Text that is not a plain unsigned integer makes uint.Parse throw out of Load, and so
            // out of the RaytracingDrv constructor that calls it.
            return text == null ? value : uint.Parse(text, m_nfi);
        }

        private void Set(string name, uint value)
        {
            OptionsStore.Set("RaytracingDrv." + name, value.ToString(m_nfi));
        }
    }
}
