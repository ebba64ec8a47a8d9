/*
 * Declares opaque value types that only reserve a fixed number of bytes for native C++ objects;
 * each has a single long field, and the StructLayout Size sets the total size, for example 119
 * bytes for NativeBlock119.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

[StructLayout(LayoutKind.Sequential, Size = 119)]
[NativeCppClass]
internal struct NativeBlock119
{
  private long dummy;
}

[StructLayout(LayoutKind.Sequential, Size = 31)]
[NativeCppClass]
internal struct NativeBlock31
{
    private long dummy;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32
{
  private long dummy;

}

[StructLayout(LayoutKind.Sequential, Size = 33)]
[NativeCppClass]
internal struct NativeBlock33
{
    private long dummy;
}

[StructLayout(LayoutKind.Sequential, Size = 34)]
[NativeCppClass]
internal struct NativeBlock34
{
  private long dummy;
 
}
