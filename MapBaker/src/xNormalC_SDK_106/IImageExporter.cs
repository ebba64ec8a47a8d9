namespace xNormalC_SDK_106
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)] [System.Runtime.CompilerServices.NativeCppClass] [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] internal struct IImageExporter { private long bto; }

    /// <summary>Managed side of an image exporter plug-in: writes an image as one file of its Extensions.</summary>
    internal abstract unsafe class ImageExporter : Plugin
    {
        internal override ePLUGIN_CATEGORY Category => ePLUGIN_CATEGORY.ImageExporter;

        internal abstract void Save(FloatImage* image, string path);
    }
}
