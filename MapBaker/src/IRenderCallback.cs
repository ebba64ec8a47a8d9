/// <summary>The native render callback of a bake: the GCHandle of its RenderCallback.</summary>
[Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal struct IRenderCallback { internal nint m_handle; }

/// <summary>
/// Managed side of IRenderCallback: what a bake tells its preview, from its worker threads. Tile
/// positions are in pixels from the image's bottom-left corner; images are rows top to bottom and
/// only lent for the call. This base shows nothing, for unattended bakes; the preview window overrides it.
/// </summary>
internal unsafe class RenderCallback
{
    internal virtual void CreatePreview(uint width, uint height, uint tileSize)
    {
    }

    internal virtual void TileActivate(uint x, uint y, uint threadID)
    {
    }

    internal virtual void TileRender(uint x, uint y, uint threadID, xNormalC_SDK_106.FloatImage* tile)
    {
    }

    internal virtual void FinalImage(xNormalC_SDK_106.FloatImage* image)
    {
    }
}
