/// <summary>
/// Opaque native class of 3008 bytes; managed code only passes pointers to it.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 3008)] [Microsoft.VisualC.DebugInfoInPDB] [System.Runtime.CompilerServices.NativeCppClass] [Microsoft.VisualC.MiscellaneousBits(64)] internal struct GraphicDrv_DX9 { private long cdk; }
