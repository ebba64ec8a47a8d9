namespace xNormalC_SDK_106
{
    /// <summary>
    /// The plug-in categories, one tab each in the plug-in manager window.
    /// </summary>
    internal enum ePLUGIN_CATEGORY
    {
        ImageImporter,
        ImageExporter,
        MeshImporter,
        MeshExporter,
        Renderer,
        TangentBasisCalculator,
        GraphicsDriver,
        VideoMaker,
        Triangulator
    }

    /// <summary>
    /// Managed side shared by every plug-in. The native IPlugin (and the category interface built on
    /// it) holds a GCHandle to this object; Module1.GetManaged turns the pointer back into it.
    /// Each category adds its own calls in a subclass.
    /// </summary>
    internal abstract unsafe class Plugin
    {
        internal abstract string Name { get; }

        internal abstract System.Guid GUID { get; }

        internal abstract ePLUGIN_CATEGORY Category { get; }

        internal virtual string Author => "MapBaker";

        internal virtual string Description => Name;

        internal virtual string Version => "1.0.0";

        /// <summary>File extensions without the dot, for importers and exporters; empty otherwise.</summary>
        internal virtual string[] Extensions => new string[0];

        /// <summary>True when Configure shows an options window.</summary>
        internal virtual bool IsConfigurable => false;

        internal virtual void Configure(System.Windows.Forms.IWin32Window owner)
        {
        }

        /// <summary>The native IPlugin standing for this object while it is registered.</summary>
        internal IPlugin* Native;
    }
}
