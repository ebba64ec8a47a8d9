/*
 * Three floats laid out as 12 sequential bytes, with componentwise add, subtract and scale, dot
 * and cross products, length and normalization.
 */
namespace xNormalC_SDK_106 { [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)] [System.Runtime.CompilerServices.NativeCppClass] [Microsoft.VisualC.MiscellaneousBits(64)] [Microsoft.VisualC.DebugInfoInPDB] internal struct Vector { internal float x; internal float y; internal float z;

    internal Vector(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector operator +(Vector a, Vector b) => new Vector(a.x + b.x, a.y + b.y, a.z + b.z);

    public static Vector operator -(Vector a, Vector b) => new Vector(a.x - b.x, a.y - b.y, a.z - b.z);

    public static Vector operator *(Vector a, float s) => new Vector(a.x * s, a.y * s, a.z * s);

    internal static float Dot(Vector a, Vector b) => a.x * b.x + a.y * b.y + a.z * b.z;

    /// <summary>
    /// Right-handed: Cross((1,0,0),(0,1,0)) gives (0,0,1).
    /// </summary>
    internal static Vector Cross(Vector a, Vector b) => new Vector(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

    /// <summary>
    /// Computed in double and cast back; (3,4,0) gives 5.
    /// </summary>
    internal float Length => (float)System.Math.Sqrt(Dot(this, this));

    /// <summary>This vector at length 1; a zero vector stays zero.</summary>
    internal Vector Normalized => Length > 0f ? this * (1f / Length) : this;
} }
