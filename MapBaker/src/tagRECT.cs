/// <summary>
/// Rectangle of four int edges, kept in declared order for native interop.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)] internal struct tagRECT { public int left; public int top; public int right; public int bottom; }
