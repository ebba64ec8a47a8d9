namespace xNormal
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Xml.Linq;

    /// <summary>
    /// Settings files (the Save / Load settings buttons, the command line, the examples): the root
    /// &lt;Settings&gt; holds one element per field of SettingsData, named after it, with its value
    /// (invariant numbers, true / false); a mesh list is one element per row, named after the list,
    /// holding one element per field of the row. A setting the file lacks keeps its default (a row's,
    /// the new-row cells). On reading, a relative file name (the text of a field whose name holds
    /// File, Tex or Override) is taken from the settings file's folder.
    /// </summary>
    internal partial struct Settings
    {
        private const BindingFlags Fields = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        internal static void Save(SettingsData s, string file)
        {
            new XElement("Settings", Elements(s)).Save(file);
        }

        internal static SettingsData Load(string file)
        {
            return (SettingsData)Read(new SettingsData(), XElement.Load(file, LoadOptions.SetLineInfo), Path.GetDirectoryName(Path.GetFullPath(file)));
        }

        private static IEnumerable<XElement> Elements(object o)
        {
            foreach (FieldInfo f in o.GetType().GetFields(Fields))
            {
                object value = f.GetValue(o);
                if (value is IList rows)
                {
                    foreach (object row in rows)
                        yield return new XElement(f.Name, Elements(row));
                }
                else
                    yield return new XElement(f.Name, value);
            }
        }

        /// <summary>Sets the fields of o (boxed, for a row) from the elements of parent; returns o.</summary>
        private static object Read(object o, XElement parent, string dir)
        {
            foreach (XElement e in parent.Elements())
            {
                FieldInfo f = o.GetType().GetField(e.Name.LocalName, Fields) ?? throw new FormatException("Unknown setting " + e.Name + " on line " + ((System.Xml.IXmlLineInfo)e).LineNumber + ".");
                if (f.GetValue(o) is IList rows)
                    rows.Add(Read(Activator.CreateInstance(f.FieldType.GetGenericArguments()[0], Fields, null, new object[] { "", 1f }, null), e, dir));
                else if (f.FieldType == typeof(string) && System.Text.RegularExpressions.Regex.IsMatch(f.Name, "File|Tex|Override") && e.Value.Length > 0)
                    f.SetValue(o, Path.GetFullPath(Path.Combine(dir, e.Value)));
                else
                    f.SetValue(o, Convert.ChangeType(e.Value, f.FieldType, CultureInfo.InvariantCulture));
            }
            return o;
        }
    }
}
