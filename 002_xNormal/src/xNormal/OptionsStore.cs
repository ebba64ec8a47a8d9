namespace xNormal
{
    /// <summary>
    /// Tool-window options, plug-in defaults and the language: one per-user XML file,
    /// &lt;ApplicationData&gt;/MapBaker/options.xml, holding &lt;option key="..."&gt;value&lt;/option&gt; elements
    /// under an &lt;options&gt; root.
    /// </summary>
    internal static class OptionsStore
    {
        /// <summary>The file read and written; tests point it at a file of their own.</summary>
        internal static string FilePath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "MapBaker", "options.xml");

        /// <summary>The value stored under key, or null when the file or the key is missing.</summary>
        internal static string Get(string key)
        {
            System.Xml.XmlElement option = Find(Read(), key);
            return option?.InnerText;
        }

        /// <summary>Stores value under key and writes the file.</summary>
        internal static void Set(string key, string value)
        {
            System.Xml.XmlDocument doc = Read();
            System.Xml.XmlElement option = Find(doc, key);
            if (option == null)
            {
                option = doc.CreateElement("option");
                option.SetAttribute("key", key);
                doc.DocumentElement.AppendChild(option);
            }
            option.InnerText = value;
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FilePath));
            doc.Save(FilePath);
        }

        private static System.Xml.XmlDocument Read()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            if (System.IO.File.Exists(FilePath))
            {
                doc.Load(FilePath);
            }
            else
            {
                doc.AppendChild(doc.CreateElement("options"));
            }
            return doc;
        }

        private static System.Xml.XmlElement Find(System.Xml.XmlDocument doc, string key)
        {
            foreach (System.Xml.XmlElement option in doc.DocumentElement.SelectNodes("option"))
            {
                if (option.GetAttribute("key") == key)
                {
                    return option;
                }
            }
            return null;
        }
    }
}
