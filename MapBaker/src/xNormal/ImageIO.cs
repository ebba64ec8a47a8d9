namespace xNormal
{
    using xNormalC_SDK_106;

    /// <summary>
    /// Loads and saves images through the registered image plug-ins, choosing the plug-in by the file's
    /// extension. A failure throws an exception whose message names the file, for the window to show.
    /// </summary>
    internal static unsafe class ImageIO
    {
        internal static FloatImage* LoadImage(PluginManager* pm, string path)
        {
            ImageImporter importer = Find<ImageImporter>(pm, path);
            try
            {
                return importer.Load(path);
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Cannot read the image file " + path + ": " + e.Message, e);
            }
        }

        internal static void SaveImage(PluginManager* pm, FloatImage* image, string path)
        {
            ImageExporter exporter = Find<ImageExporter>(pm, path);
            try
            {
                exporter.Save(image, path);
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Cannot write the image file " + path + ": " + e.Message, e);
            }
        }

        private static T Find<T>(PluginManager* pm, string path) where T : Plugin
        {
            return Module1.GetManaged<PluginRegistry>(pm).ForFile<T>(path) ?? throw new System.Exception("No image plug-in handles the file " + path + " (unknown extension)");
        }
    }
}
