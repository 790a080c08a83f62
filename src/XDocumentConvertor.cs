using System;
using System.Text;
using System.Xml.Linq;
using System.IO;
using System.Text.RegularExpressions;

namespace Caldatia
{
    class XDocumentConvertor
    {
        public static String XDocumentTostring(XDocument XDoc)
        {
            StringBuilder sb = new StringBuilder();
            TextWriter tx = new StringWriter(sb);
            XDoc.Save(tx);
            // Saving to a StringWriter always declares utf-16, so the declaration alone is
            // rewritten to utf-8 for consumers that will encode the text as UTF-8.
            return Regex.Replace(sb.ToString(), @"^<\?xml[^>]*\?>", m => m.Value.Replace("utf-16", "utf-8").Replace("UTF-16", "UTF-8"));
        }

        public static XDocument StringToXDocument(string XMLinString)
        {
            XDocument XDoc = XDocument.Parse(XMLinString);
            return XDoc;
        }
    }
}
