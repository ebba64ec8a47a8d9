[Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal struct Heightmap { private long _value;
    internal enum eHEIGHT_SOURCE { }
    internal enum eKERNEL_TYPE { } }
