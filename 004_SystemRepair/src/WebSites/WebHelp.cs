/*
 * Maps site, language and type to a link, using a table from the embedded resource
 * SystemRepair.WebSites.WebDictionary.xaml. Each sys:String element becomes an entry, keyed by its
 * x:Key, with its trimmed text as the value, in a static dictionary filled on the first call.
 * ReadLink builds the key Web_Language_Type and returns the matching link, or null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using System.Windows;

namespace SystemRepair.WebSites
{
    public static class WebHelp
    {
        /// <summary>
        /// Shared by every caller and filled only while empty. If loading throws, for example on a
        /// duplicate key, the entries added before the error remain; Count is then nonzero, so
        /// later calls do not reload.
        /// </summary>
        static Dictionary<string, string> links = new Dictionary<string, string>();
        public static void ReadWeb()
        {
            XmlTextReader reader = new XmlTextReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("SystemRepair.WebSites.WebDictionary.xaml"));
            string key = "";
            string link = "";
            try
            {
                if (links.Count == 0)
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "sys:String")
                        {
                            key = reader.GetAttribute("x:Key");
                            link = reader.ReadElementString().Trim();
                            links.Add(key, link);
                        }
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString());
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        public static string ReadLink(string Web, string Language, string Type)
        {
            ReadWeb();
            string url = null;

            // Both Chinese codes, and every language when Web is "any", fall back to "en". For
            // example, ("any", "fr", "help") looks up "any_en_help".
            if (Language == "zhcn" || Language == "zhtw" || Web == "any")
            {
                Language = "en";
            }

            string searchKey = Web + "_" + Language + "_" + Type;
            int count = 0;
            // Keys are unique, so the loop stops at the first match, and url stays null when
            // nothing matches.
            foreach (KeyValuePair<string, string> entry in links)
            {
                if (entry.Key == searchKey)
                {
                    url = entry.Value;
                    count++;
                }
                if (count == 1) break;
            }

            return url;
        }
    }
}
