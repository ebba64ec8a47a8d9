namespace xNormalC_SDK_106
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)] [System.Runtime.CompilerServices.NativeCppClass] [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] internal struct IImageImporter { private long btn; }

    /// <summary>Managed side of an image importer plug-in: reads one file of its Extensions.</summary>
    internal abstract unsafe class ImageImporter : Plugin
    {
        internal override ePLUGIN_CATEGORY Category => ePLUGIN_CATEGORY.ImageImporter;

        /// <summary>A new image (FloatImage.Release frees it); throws when the file cannot be read.</summary>
        internal abstract FloatImage* Load(string path);
    }
}
