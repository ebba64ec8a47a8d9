namespace xNormalC_SDK_106
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)] [System.Runtime.CompilerServices.NativeCppClass] [Microsoft.VisualC.MiscellaneousBits(64)] [Microsoft.VisualC.DebugInfoInPDB] internal struct ITangentBasisCalculator { private long btu; }

    /// <summary>Managed side of a tangent basis calculator plug-in: fills the tangent frames of a mesh.</summary>
    internal abstract class TangentBasisCalculator : Plugin
    {
        internal override ePLUGIN_CATEGORY Category => ePLUGIN_CATEGORY.TangentBasisCalculator;

        /// <summary>Needs positions, normals and UVs on every face.</summary>
        internal abstract void Calculate(PolyMesh mesh);
    }
}
