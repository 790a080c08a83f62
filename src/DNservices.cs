/*
 * Converts between subject distinguished names and a WPF grid of text boxes. The RDN elements of
 * the ConfigCA XML setting act as a lookup table: each element gives up to four names for one
 * attribute (SubjectName, OID, ADAttribute, DisplayName), the Alias of its text box and a
 * NamePropID that sets output order. AssemblyDN writes names as OIDs, while FillFormFromDN,
 * GetOIDfromDN, normalizeDN and CompareOIDsInDN accept any of the four names, so a DN built here
 * can be read back by them. Pairs are found by regex as comma-separated name=value, with values
 * either bare or in double quotes with inner quotes doubled. Each method parses the setting again
 * and keeps no state between calls.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using Caldatia;
using Caldatia.Properties;
using System.Windows.Controls;

namespace Caldatia
{
    class DNservices
    {
//Заполнение формы по принятому DN
        public static void FillFormFromDN(Grid Form, string DN)
        {
            // Every child is cast to Control, and each text box is emptied first, so fields absent
            // from the DN end up blank rather than keeping old text.
            foreach (Control ctrl in Form.Children)
            {
                if (ctrl is TextBox)
                {
                    TextBox txt = (TextBox)ctrl;
                    txt.Text = "";
                }
            }
            XDocument xml = XDocument.Parse(Settings.Default.ConfigCA);
            // Matches name=value pairs. A name may be a dotted OID, and because dots are allowed
            // it may carry an OID. prefix. A value is bare text up to a comma or quote, a
            // double-quoted string with "" escapes, or a single-quoted string with '' escapes.
            // Example: CN="Smith, J", O=Firm gives two matches.
            var m = Regex.Matches(DN, @"([0-9.]|\w)+\s*=\s*(([^""',]+)|(""(?:[^""]|"""")*"")|('(?:[^']|'')*'))", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            foreach (Match OIDValue in m)
            {
                // The name is the run before the first '=' and the value is everything after it,
                // so for a=b=c the name is a and the value is b=c.
                string RDNname = Regex.Match(OIDValue.Value, @"([0-9.]|\w)+(?=\s*=)").Value;
                string value = Regex.Match(OIDValue.Value, @"(?<=([0-9.]|\w)+\s*=\s*).+").Value;
                RDNname = RDNname.Replace("OID.", "");
                // An empty quoted value ("") becomes an empty string directly.
                if (value != "\"\"")
                {
                    // Takes either the text between the outer quotes or the unquoted text; empty
                    // matches are skipped until a non-empty one or no match is left.
                    Match mvalue = Regex.Match(value, @"(?<=""|')(.)*(?=""|')|([^""']+)");
                    while (mvalue.Value == "" && mvalue.Success) mvalue = mvalue.NextMatch();
                    value = mvalue.Value;
                }
                else value = "";
                // Unescaping runs on every value, so O="A ""B""" ends as A "B".
                value = value.Replace("\"\"", "\"").Replace("''", "'");
                // Names compare case-insensitively after trimming, except OID, which compares
                // case-sensitively. One DN name can fill several text boxes if several RDN
                // elements share it.
                var res = from el in xml.Descendants("RDN") where
                              (((string)el.Attribute("SubjectName")).ToUpper().Trim() == RDNname.ToUpper().Trim()
                              || ((string)el.Attribute("OID")).Trim() == RDNname.Trim()
                              || ((string)el.Attribute("ADAttribute")).ToUpper().Trim() == RDNname.ToUpper().Trim())
                              || ((string)el.Attribute("DisplayName")).ToUpper().Trim() == RDNname.ToUpper().Trim()
                          select el.Attribute("Alias");
                // When a DN repeats an attribute, later pairs overwrite the text written by
                // earlier ones.
                foreach (XAttribute attr in res)
                {
                    TextBox txt = Form.FindName(attr.Value) as TextBox;
                    txt.Text = value;
                }
            }
        }
//Сборка Distinguish Name из формы
        public static string AssemblyDN(Grid userForm)
        {
            XDocument xml = XDocument.Parse(Settings.Default.ConfigCA);
            // NamePropID is compared as an integer and decides the sequence of pairs in the DN;
            // with no RDN elements the DN is empty.
            var res = from el in xml.Descendants("RDN") orderby (int)el.Attribute("NamePropID") select el;
            string DN = "";
            if (res.Count() == 0)
                return DN;
            foreach (XElement el in res)
            {
                TextBox txt = userForm.FindName(el.Attribute("Alias").Value) as TextBox;
                // The form text itself is only trimmed; quoting is done below for the DN alone, so
                // running this again on the same form gives the same DN.
                txt.Text = txt.Text.Trim();
                // Focus is set before validation, so when an ArgumentException below is thrown the
                // offending field already has focus. Fields handled earlier in the loop keep their
                // trimmed or padded text.
                txt.Focus();
                UInt64 a;
                switch (el.Attribute("OID").Value)
                {
                    case "1.2.643.100.1":
                        // The non-short-circuit & and | evaluate both sides. Empty text passes;
                        // otherwise it must be 13 characters that parse as UInt64.
                        if (txt.Text != "" & (txt.Text.Length != 13 | !UInt64.TryParse(txt.Text, out a)))
                            throw new ArgumentException("Неправильный ОГРН");
                        break;
                    case "1.2.643.100.3":
                        // Empty text passes; otherwise it must be 11 characters that parse as
                        // UInt64.
                        if (txt.Text != "" & (!UInt64.TryParse(txt.Text, out a) | txt.Text.Length != 11))
                            throw new ArgumentException("Неправильный СНИЛС");
                        break;
                    case "1.2.643.3.131.1.1":
                        // & binds tighter than |, so this rejects non-empty text that does not
                        // parse or whose length is neither 10 nor 12.
                        if (txt.Text != "" & (!UInt64.TryParse(txt.Text, out a) | txt.Text.Length != 10 & txt.Text.Length != 12))
                            throw new ArgumentException("Неправильный ИНН");
                        // A valid 10-character value is padded to 12, e.g. 7701234567 becomes
                        // 007701234567, both in the form and in the DN.
                        if (txt.Text.Length == 10) txt.Text = txt.Text.PadLeft(12, '0');
                        break;
                    case "1.2.840.113549.1.9.1":
                        // The address pattern is checked only for non-empty text.
                        if (txt.Text != "" & !Regex.IsMatch(txt.Text, @"^(?(\"")(\"".+?\""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$"))
                            throw new ArgumentException("Неправильный адрес электронной почты");
                        break;
                    case "2.5.4.3":
                        if (txt.Text == "") //проверка на пустое значение
                        {
                            throw new ArgumentException("Поле \"" + el.Attribute("DisplayName").Value + "\" должно быть заполнено!");
                        }
                        break;
                    default:
                        break;
                }
                // Empty fields are left out of the DN entirely.
                if (txt.Text != "")
                {
                    if (DN != "") DN += ", ";
                    // Quotes are doubled, and values holding ',', '=' or a quote are wrapped in
                    // double quotes so the DN parsers above read them as one value.
                    string value = txt.Text.Replace("\"", "\"\"");
                    if (value.Contains(",") | value.Contains("=") | value.Contains("\""))
                    {
                        value = "\"" + value + "\"";
                    }
                    DN += el.Attribute("OID").Value + "=" + value;
                }
            }
            return DN;
        }
//Получить значение из DN по OID
        public static string GetOIDfromDN(string DN, string OID)
        {
            // The requested key may carry an OID. prefix; an empty key or an empty DN returns an
            // empty string.
            string _OID = OID.Replace("OID.", "");
            if (_OID == "" | DN == "")
                return "";
            XDocument xml = XDocument.Parse(Settings.Default.ConfigCA);
            // The lookup matches FillFormFromDN, so the key may be any of the four names of an RDN
            // element.
            var res = from el in xml.Descendants("RDN") where
                          (((string)el.Attribute("SubjectName")).ToUpper().Trim() == _OID.ToUpper().Trim()
                          || ((string)el.Attribute("OID")).Trim() == _OID.Trim()
                          || ((string)el.Attribute("ADAttribute")).ToUpper().Trim() == _OID.ToUpper().Trim())
                          || ((string)el.Attribute("DisplayName")).ToUpper().Trim() == _OID.ToUpper().Trim()
                      select el;
            if (res.Count() == 0)
                return "";
            string m = "";
            foreach (XElement el in res)
            {
                m = (el.Attribute("SubjectName").Value == "" ? "" : el.Attribute("SubjectName").Value);
                m += (el.Attribute("OID").Value == "" ? "" : "|" + el.Attribute("OID").Value);
                m += (el.Attribute("ADAttribute").Value == "" ? "" : "|" + el.Attribute("ADAttribute").Value);
                m += (el.Attribute("DisplayName").Value == "" ? "" : "|" + el.Attribute("DisplayName").Value);
                // The name must follow the start of the string or a comma, as in normalizeDN, so a
                // name that only ends another name does not match.
                m = @"(?<=(^|,\s*)(OID\.)?(" + m + @")\s*=\s*)(([^"",]+)|(""([^""]|"""")*""))";
                MatchCollection matches = Regex.Matches(DN, m, RegexOptions.Compiled | RegexOptions.IgnoreCase);
                // The first non-empty value over all elements and matches is returned, and empty
                // or "" values are passed over. Only double quotes count as quoting in this
                // pattern.
                foreach (Match match in matches)
                {
                    if (match.Value != "" && match.Value != "\"\"")
                    {
                        // The text between the outer quotes comes first, so a quoted value keeps
                        // its inner quotes; an unquoted value is taken whole.
                        Match mvalue = Regex.Match(match.Value, @"(?<=""|')(.)*(?=""|')|([^""']+)");
                        while (mvalue.Value == "" && mvalue.Success) mvalue = mvalue.NextMatch();
                        // Escaped quotes are turned back into one character, as in FillFormFromDN.
                        return mvalue.Value.Replace("\"\"", "\"");
                    }
                }
            }
            // Reached when no element yields a non-empty value.
            return "";
        }
//Сравнить DN или DN из файлов
        public static bool EqualDN(string DN1, string DN2)
        {
            // Compares only the count of pairs and checks that each value of DN1 is a whole value
            // of DN2, taken literally; attribute names and order are not compared.
            var m = Regex.Matches(DN1, @"([0-9.]|\w)+\s*=\s*(([^"",]+)|(""(?:[^""]|"""")*""))");
            var m1 = Regex.Matches(DN2, @"([0-9.]|\w)+\s*=\s*(([^"",]+)|(""(?:[^""]|"""")*""))");
            // Example: CN=A, O=B and O=A, CN=B compare equal, while CN=A and CN=A, O=B differ in
            // count.
            if (m.Count != m1.Count) return false;
            foreach (Match OIDValue in m)
            {
                string value = Regex.Match(OIDValue.Value, @"(?<=([0-9.]|\w)+\s*=\s*).+").Value;
                // The escaped value is matched literally and must follow '=' and end at a comma or
                // at the end of DN2, so A does not match inside AB.
                if (!Regex.Match(DN2, @"=\s*" + Regex.Escape(value) + @"\s*(,|$)").Success)
                {
                    return false;
                }
            }
            return true;
        }
//Нормализация Distinguish name
        public static string normalizeDN(string DN)
        {
            string normDN = "";
            XDocument xml = XDocument.Parse(Settings.Default.ConfigCA);
            // Output follows NamePropID order, not the order in DN. Attributes whose names are not
            // in the config are dropped.
            var res = from el in xml.Descendants("RDN") orderby (int)el.Attribute("NamePropID") select el;
            foreach (XElement el in res)
            {
                string m = (el.Attribute("SubjectName").Value == "" ? "" : el.Attribute("SubjectName").Value);
                m += (el.Attribute("OID").Value == "" ? "" : "|" + el.Attribute("OID").Value);
                m += (el.Attribute("ADAttribute").Value == "" ? "" : "|" + el.Attribute("ADAttribute").Value);
                m += (el.Attribute("DisplayName").Value == "" ? "" : "|" + el.Attribute("DisplayName").Value);
                // Each value is copied as written, quotes included, under the element's OID.
                m = @"(?<=(^|,\s*)(" + m + @")\s*=\s*)(([^"",]+)|(""([^""]|"""")*""))";
                MatchCollection matches = Regex.Matches(DN, m, RegexOptions.Compiled | RegexOptions.IgnoreCase);
                foreach (Match match in matches)
                {
                    if (normDN != "") normDN += ", ";
                    normDN += el.Attribute("OID").Value + "=" + match.Value;
                }
            }
            return normDN;
        }
//Сравнить поля из DN1 и DN2, при условии, что DN1 собран программой из формы (DNAssembly)
        public static bool CompareOIDsInDN(string DN1, string DN2)
        {
            // Takes text from the start or after a comma up to the next '='. The lookbehind also
            // lets a match begin right after the comma, so names can carry leading spaces, which
            // is why they are trimmed below.
            string m = @"(?<=(^|,\s*))[^=]+";
            var matches = Regex.Matches(DN1, m);
            // Only the count and presence of names are compared; values never are.
            if (matches.Count != Regex.Matches(DN2, m).Count) return false;
            XDocument xml = XDocument.Parse(Settings.Default.ConfigCA);
            foreach (Match match in matches)
            {
                // Quick check: the same name, case-insensitively, stands as a name in DN2.
                if (!Regex.Match(DN2, @"(^|,\s*)" + match.Value.Trim() + @"\s*=", RegexOptions.IgnoreCase).Success)
                {
                    string OID = match.Value;
                    
                    // Otherwise the name is looked up in the config, and an unknown name makes the
                    // DNs unequal.
                    var res = from el in xml.Descendants("RDN") where
                                  (((string)el.Attribute("SubjectName")).ToUpper().Trim() == OID.ToUpper().Trim()
                                  || ((string)el.Attribute("OID")).Trim() == OID.Trim()
                                  || ((string)el.Attribute("ADAttribute")).ToUpper().Trim() == OID.ToUpper().Trim())
                                  || ((string)el.Attribute("DisplayName")).ToUpper().Trim() == OID.ToUpper().Trim()
                              select el;
                    if (res.Count() == 0)
                        return false;
                    string m1 = "";
                    // m1 is reassigned for each element, so only the names of the last matching
                    // element remain.
                    foreach (XElement el in res)
                    {
                        m1 = (el.Attribute("SubjectName").Value == "" ? "" : el.Attribute("SubjectName").Value);
                        m1 += (el.Attribute("OID").Value == "" ? "" : "|" + el.Attribute("OID").Value);
                        m1 += (el.Attribute("ADAttribute").Value == "" ? "" : "|" + el.Attribute("ADAttribute").Value);
                        m1 += (el.Attribute("DisplayName").Value == "" ? "" : "|" + el.Attribute("DisplayName").Value);
                        
                    }
                    m1 = @"(^|,\s*)(" + m1 + @")\s*=";
                    if (!Regex.Match(DN2, m1, RegexOptions.IgnoreCase).Success)
                        return false;
                }
            }
            return true;
        }

    }
}
