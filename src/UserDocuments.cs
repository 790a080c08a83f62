/*
 * Reads an XML schema file and returns a two-column table holding every enumeration value that
 * starts with "008". Each value is paired with the text of its annotation's documentation element,
 * or with an empty string when there is none.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace Caldatia
{
    class userDocuments
    {
        public static DataTable GetDocCodes(string XSDPath)
        {
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Code_Document");
            tbl.Columns.Add("Name");

            var xdoc = XDocument.Load(XSDPath);
            string ns = "";
            // Every element lookup uses the first namespace declared on the root; if the root
            // declares none, ns stays empty and the lookups match elements with no namespace.
            foreach (var attr in xdoc.Root.Attributes())
            {
                if (attr.IsNamespaceDeclaration)
                {
                    ns = attr.Value;
                    break;
                }
            }
            XNamespace ons = XNamespace.Get(ns);
            var elements = xdoc.Descendants(ons + "enumeration")
                .Where(el => el.Attribute("value").Value.StartsWith("008"));

            foreach (var element in elements)
            {
                DataRow newRow = tbl.NewRow();
                newRow["Code_Document"] = element.Attribute("value").Value;
                newRow["Name"] = element.Element(ons + "annotation")?.Element(ons + "documentation")?.Value ?? ""; ;
                tbl.Rows.Add(newRow);
            }
            return tbl;
        }
    }
}
