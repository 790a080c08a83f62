/*
 * Holds certificate templates and their extended key usages read from the ConfigCA XML text, as
 * read-only value classes inside observable collections for WPF binding. Templates parses the XML
 * in its constructor and adds templates sorted by TemplateName. Each template gets its EKU list
 * sorted by FriendlyName. Templates carrying either of two fixed OIDs are left out unless the
 * caller is an admin.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Xml.Linq;

namespace Caldatia
{
    /// <summary>
    /// Values are fixed at construction; ToString joins EkuID, OID and FriendlyName on one line.
    /// </summary>
    public class EKU
    {
        string ekuID;
        string oID;
        string friendlyName;
        public EKU(string EkuID, string OID, string FriendlyName)
        {
            this.ekuID = EkuID;
            this.oID = OID;
            this.friendlyName = FriendlyName;
        }
        public string EkuID
        {
            get 
            {
                return ekuID; 
            }
        }
        public string OID 
        {
            get
            {
                return oID;
            }
        }
        public string FriendlyName
        {
            get
            {
                return friendlyName;
            }
        }
        public override string ToString()
        {
            return "EkuID=" + EkuID + ", OID=" + OID + ", FriendlyName=" + FriendlyName;
        }
    }

    public class EKUs : ObservableCollection<EKU>{    }

    public class Template
    {
        string templateID;
        string templateName;
        string keySpec;
        /// <summary>
        /// Holds the EKUs object passed in, so later changes to that collection show through this
        /// property.
        /// </summary>
        EKUs eKUs;
        public Template(string TemplateID, string TemplateName, string KeySpec, EKUs EKUs)
        {
            templateID = TemplateID;
            templateName = TemplateName;
            keySpec = KeySpec;
            eKUs = EKUs;
        }
        public string TemplateID 
        {
            get { return templateID; }
        }
        public string TemplateName
        {
            get { return templateName; }
        }
        public string KeySpec
        {
            get { return keySpec; }
        }
        public EKUs EKUs
        {
            get { return eKUs; }
        }
    }
    public class Templates : ObservableCollection<Template>
    {
        public Templates(String ConfigCAtxt, bool IsAdmin)
        {
            //------Получение списка шаблонов--------
            XDocument xml = XDocument.Parse(ConfigCAtxt);
            // Missing attributes cast to null strings, and null names sort first.
            var res = from TmlCrt in xml.Descendants("Template")
                      orderby (string)TmlCrt.Attribute("TemplateName") select TmlCrt;
            foreach (XElement Tmplt in res)
            {
                // EKUs are chosen by their parent's TemplateName rather than by nesting, so
                // templates sharing a name also share each other's EKUs.
                var OIDs = from OID in xml.Descendants("EKU")
                           where (string)OID.Parent.Attribute("TemplateName") == (string)Tmplt.Attribute("TemplateName")
                           orderby (string)OID.Attribute("FriendlyName")
                           select OID;
                // Any EKU with OID 1.2.643.2.2.34.4 or 1.2.643.2.2.34.5 hides the template from
                // non-admin callers.
                var OIDsAdmin = from OIDAdmin in OIDs where ((string)OIDAdmin.Attribute("OID") == "1.2.643.2.2.34.4" 
                                    || (string)OIDAdmin.Attribute("OID") == "1.2.643.2.2.34.5") select OIDAdmin;
                // Admins get every template; other callers get only those without such EKUs.
                if (IsAdmin || OIDsAdmin.Count() == 0)
                {
                    EKUs eKUs = new EKUs();
                    foreach (XElement OID in OIDs)
                    {
                        eKUs.Add(new EKU((string)OID.Attribute("EkuID"), (string)OID.Attribute("OID"),
                            (string)OID.Attribute("FriendlyName")));
                    }
                    Template template = new Template((string)Tmplt.Attribute("TemplateID"), (string)Tmplt.Attribute("TemplateName"),
                        (string)Tmplt.Attribute("KeySpec"), eKUs);
                    this.Add(template);
                }
            }
        }
    }

}
