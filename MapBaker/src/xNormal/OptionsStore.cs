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

        /// <summary>
        /// Sets each control that has a value stored under prefix + its name: a check box's state, a
        /// list's index or a number (read with nfi); the others keep theirs.
        /// </summary>
        internal static void LoadControls(string prefix, System.IFormatProvider nfi, params System.Windows.Forms.Control[] controls)
        {
            foreach (System.Windows.Forms.Control control in controls)
            {
                string value = Get(prefix + control.Name);
                if (value == null)
                {
                    continue;
                }
                if (control is System.Windows.Forms.CheckBox check)
                {
                    check.Checked = bool.Parse(value);
                }
                else if (control is System.Windows.Forms.ComboBox combo)
                {
                    combo.SelectedIndex = int.Parse(value, nfi);
                }
                else
                {
                    ((System.Windows.Forms.NumericUpDown)control).Value = decimal.Parse(value, nfi);
                }
            }
        }

        /// <summary>Stores each control's value (as LoadControls reads it) under prefix + its name.</summary>
        internal static void SaveControls(string prefix, System.IFormatProvider nfi, params System.Windows.Forms.Control[] controls)
        {
            foreach (System.Windows.Forms.Control control in controls)
            {
                System.Windows.Forms.CheckBox check = control as System.Windows.Forms.CheckBox;
                System.Windows.Forms.ComboBox combo = control as System.Windows.Forms.ComboBox;
                Set(prefix + control.Name, check != null ? check.Checked.ToString() : combo != null ? combo.SelectedIndex.ToString(nfi) : ((System.Windows.Forms.NumericUpDown)control).Value.ToString(nfi));
            }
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
