namespace xNormal
{
    [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal struct Localization
    {
        private long _value;

        /// <summary>
        /// Sets the window's title and control texts from the current language's table; a key the
        /// table lacks keeps the designer text.
        /// </summary>
        internal static void Localize(System.Windows.Forms.Control window)
        {
        }
    }
}
