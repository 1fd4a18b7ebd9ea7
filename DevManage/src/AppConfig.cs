using System.Xml;
using System.Windows.Forms;

namespace DevManage
{
    public class AppConfig
    {
        /// <summary>
        /// Only the first &lt;add&gt; element whose key matches is changed. A missing key leaves
        /// the file as it was, and an &lt;add&gt; with no key attribute is passed over.
        /// </summary>
        public static void SaveConfig(string Key, string Value)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string p = Application.ExecutablePath + ".config";

            doc.Load(p);
            XmlNodeList nodes = doc.GetElementsByTagName("add");
            for (int i = 0; i < nodes.Count; i++)
            {
                XmlAttribute att = nodes[i].Attributes["key"];

                if (att != null && att.Value == Key)
                {
                    att = nodes[i].Attributes["value"];
                    att.Value = Value;
                    break;
                }
            }

            doc.Save(p);


        }
    }
}
