using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace PELNEVIK.Libs.Core.Common.Resource
{
    /// <summary>
    /// Reads the texts of the client from Strings.xml beside the program:
    /// &lt;strings&gt;&lt;text category="Common" key="COMMON_SAVE_SUCCESS"&gt;Saved successfully.&lt;/text&gt;&lt;/strings&gt;
    /// </summary>
    public static class ResManager
    {
        private static readonly Lazy<Dictionary<string, string>> _Texts = new Lazy<Dictionary<string, string>>(LoadTexts);

        /// <summary>
        /// Gets the text of a key, or the key itself when the file does not hold it
        /// </summary>
        public static string GetString(ResCategory category, string key)
        {
            string text;
            return _Texts.Value.TryGetValue(category + "|" + key, out text) ? text : key;
        }

        private static Dictionary<string, string> LoadTexts()
        {
            var texts = new Dictionary<string, string>();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Strings.xml");
            if (File.Exists(path))
            {
                foreach (XElement text in XDocument.Load(path).Root.Elements("text"))
                {
                    texts[(string)text.Attribute("category") + "|" + (string)text.Attribute("key")] = text.Value;
                }
            }
            return texts;
        }
    }
}
