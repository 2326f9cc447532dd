using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using System.Windows;

namespace SystemRepair.WebSites
{
    public static class WebHelp
    {
        static Dictionary<string, string> myDictionary = new Dictionary<string, string>();
        public static void ReadWeb()
        {
            XmlTextReader myreader = new XmlTextReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("SystemRepair.WebSites.WebDictionary.xaml"));
            string myString = "";
            string myKeyCode = "";
            try
            {
                // The table loads only while empty, so later calls reuse it. A duplicate x:Key
                // makes Add throw; the error is shown in a message box and the entries read before
                // it are kept.
                if (myDictionary.Count == 0)
                {
                    while (myreader.Read())
                    {
                        if (myreader.NodeType == XmlNodeType.Element && myreader.Name == "sys:String")
                        {
                            myString = myreader.GetAttribute("x:Key");
                            myKeyCode = myreader.ReadElementString().Trim();
                            myDictionary.Add(myString, myKeyCode);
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
                if (myreader != null)
                {
                    myreader.Close();
                }
            }
        }

        public static string ReadLink(string Web, string Language, string Type)
        {
            ReadWeb();
            string url = null;

            // Chinese languages and the "any" site fall back to English. For example,
            // ReadLink("any", "de", "faq") looks up "any_en_faq".
            if (Language == "zhcn" || Language == "zhtw" || Web == "any")
            {
                Language = "en";
            }

            string SearchKey = Web + "_" + Language + "_" + Type;
            int count = 0;
            // Returns null when no key matches. Keys are unique, so there is at most one match.
            foreach (KeyValuePair<string, string> key in myDictionary)
            {
                if (key.Key == SearchKey)
                {
                    url = key.Value;
                    count++;
                }
                if (count == 1) break;
            }

            return url;
        }
    }
}
