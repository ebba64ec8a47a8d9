namespace xNormal
{
    /// <summary>
    /// The language tables: lang/&lt;code&gt;.xml beside the program, a &lt;language name="..."&gt; root holding
    /// &lt;text key="&lt;Class&gt;.&lt;Control&gt;"&gt; elements (window title key "&lt;Class&gt;"). English is the
    /// designer text and has no table. The current code is the options-store key "Language".
    /// </summary>
    [Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal struct Localization
    {
        private long _value;

        private static string s_tableCode;
        private static System.Collections.Generic.Dictionary<string, string> s_table;

        internal static string Language
        {
            get { return OptionsStore.Get("Language") ?? "en"; }
            set { OptionsStore.Set("Language", value); }
        }

        private static string Folder => System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Localization).Assembly.Location), "lang");

        /// <summary>The languages there are, code and name: English, then one per table.</summary>
        internal static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> Languages()
        {
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> list = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            list.Add(new System.Collections.Generic.KeyValuePair<string, string>("en", "English"));
            if (System.IO.Directory.Exists(Folder))
            {
                foreach (string file in System.IO.Directory.GetFiles(Folder, "*.xml"))
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.Load(file);
                    list.Add(new System.Collections.Generic.KeyValuePair<string, string>(System.IO.Path.GetFileNameWithoutExtension(file), doc.DocumentElement.GetAttribute("name")));
                }
            }
            return list;
        }

        /// <summary>The current language's table (empty for English or a missing table).</summary>
        private static System.Collections.Generic.Dictionary<string, string> Table()
        {
            string code = Language;
            if (code != s_tableCode)
            {
                s_tableCode = code;
                s_table = new System.Collections.Generic.Dictionary<string, string>();
                string file = System.IO.Path.Combine(Folder, code + ".xml");
                if (System.IO.File.Exists(file))
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.Load(file);
                    foreach (System.Xml.XmlElement text in doc.DocumentElement.SelectNodes("text"))
                    {
                        s_table[text.GetAttribute("key")] = text.InnerText;
                    }
                }
            }
            return s_table;
        }

        /// <summary>The current language's text for key, or null when its table lacks it.</summary>
        internal static string Lookup(string key)
        {
            Table().TryGetValue(key, out string value);
            return value;
        }

        /// <summary>
        /// Sets the window's title and control texts from the current language's table; a key the
        /// table lacks keeps the designer text.
        /// </summary>
        internal static void Localize(System.Windows.Forms.Control window)
        {
            Localize(Table(), window.GetType().Name, window, window);
        }

        private static void Localize(System.Collections.Generic.Dictionary<string, string> table, string name, System.Windows.Forms.Control window, System.Windows.Forms.Control control)
        {
            if (table.TryGetValue(control == window ? name : name + "." + control.Name, out string text))
            {
                control.Text = text;
            }
            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                Localize(table, name, window, child);
            }
        }
    }
}
