/// <summary>
/// Opaque native class of 1192 bytes, used only through pointers.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1192)] [System.Runtime.CompilerServices.NativeCppClass] [Microsoft.VisualC.MiscellaneousBits(64)] [Microsoft.VisualC.DebugInfoInPDB] internal struct RaytracingDrv { private long cdl; }
