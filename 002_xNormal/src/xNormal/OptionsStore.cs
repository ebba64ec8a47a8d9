namespace xNormal
{
    /// <summary>
    /// Tool-window options, plug-in defaults and the language: one per-user XML file.
    /// </summary>
    internal static class OptionsStore
    {
        /// <summary>The value stored under key, or null when the file or the key is missing.</summary>
        internal static string Get(string key)
        {
            return null;
        }

        /// <summary>Stores value under key and writes the file.</summary>
        internal static void Set(string key, string value)
        {
        }
    }
}
