/*
 * Exposes two native value types to managed code: WStr is an opaque 8-byte block, and Point3 holds
 * three floats; their static helpers take pointers and forward each copy or release to Module1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WStr
{
  private long dummy;

  public static unsafe void AssignFrom(WStr* target, WStr* source)
  {
    Module1.WStrAssign(target, source);
  }

  public static unsafe void Release(WStr* target)
  {
    Module1.WStrRelease(target);
  }
}

/// <summary>
/// Size 12 equals three 4-byte floats, so the fields fill the block exactly with no padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct Point3
{
  internal float x;

  internal float y;

  internal float z;

  public static unsafe void AssignFrom(Point3* target, Point3* source)
  {
    Module1.Point3Copy(target, source);
  }
}
