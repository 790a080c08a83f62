/*
 * Builds an observable list of certificate templates and a list of CA configurations from a PKI
 * policy XML string, then answers lookups by EKU set, template OID or template friendly name. The
 * constructor reads every Template element that has a CertPurpose descendant. It resolves each
 * template's names from Rdn and String elements found anywhere in the same document, and it
 * collects CertAuthority elements into a private list that GetConfigs exposes. Element names are
 * qualified with the root element's namespace, so the policy must declare all these elements in
 * that one namespace. Lookups scan in insertion order and return the first hit or null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.AccessControl;
using System.Runtime.InteropServices;
using System.Security.Principal;
using CERTENROLLLib;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using System.Collections;
using System.ComponentModel;

namespace Caldatia
{
  /// <summary>
  /// Derives from ObservableCollection, so it can be bound as a WPF items source and filled by
  /// callers with Add as well as by the parsing constructor.
  /// </summary>
  public class CertTemplates: ObservableCollection<CertTemplate>
  {
    // Адрес службы выдачи сертификатов выбранной конфигурации УЦ; пусто, пока она не выбрана.
    public static string PolicyServerList = "";

    // Конфигурации УЦ из той же политики, что и шаблоны.
    private List<CertAuthority> Configs = new List<CertAuthority>();

    /// <summary>
    /// Creates an empty list with no configurations, for callers that add templates themselves.
    /// </summary>
    public CertTemplates()
    {
    }
    
    
    public CertTemplates(string pkiPolicy )
    {
      
      // XDocument.Parse throws on malformed XML, so a bad policy string fails the whole
      // construction.
      XDocument xDoc = XDocument.Parse(pkiPolicy);

      string NameSpace = xDoc.Root.Name.Namespace.ToString();

      // Only templates carrying at least one CertPurpose descendant are kept; the others are
      // skipped entirely.
      IEnumerable<XElement> xEls = from Tml in xDoc.Descendants("{" + NameSpace + "}" + "Template") 
                                                     where Tml.Descendants("{" + NameSpace + "}" + "CertPurpose").Count() !=0 select Tml;

      foreach (XElement xEl in xEls)
      {
        CertTemplate template = new CertTemplate();

        // Only TemplateId elements inside this template are read; the Rdn and String lookups below
        // compare against the resulting Value, so the identifier must be initialized first.
        IEnumerable< XElement > xTmplOID = from TmplOID in xEl.Descendants("{" + NameSpace + "}" + "TemplateId") select TmplOID;

        // Each template gets a new CertEnroll object identifier.
        template.TemplateID = new CObjectId();
        foreach (XElement xTempOID in xTmplOID)
          template.TemplateID.InitializeFromValue(xTempOID.Value);

        // Exact match on Oid; last match wins.
        IEnumerable< XElement > xEln = from Tml in xDoc.Descendants("{" + NameSpace + "}" + "Rdn") where Tml.Attribute("Oid").Value == template.TemplateID.Value select Tml; 
        // The Rdn search spans the whole document, not just this template, and its Name becomes
        // the OID's friendly name, which FindTemplate(string) later compares against.
        foreach (XElement xRdnTmpl in xEln)
          template.TemplateID.FriendlyName = xRdnTmpl.Attribute("Name").Value;

        // String elements are also searched document-wide; Name and Description are each optional,
        // a later match overwrites an earlier one, and a missing attribute leaves its property
        // unset.
        IEnumerable<XElement> xStr = from Tml in xDoc.Descendants("{" + NameSpace + "}" + "String") where Tml.Attribute("Oid").Value == template.TemplateID.Value select Tml; 
        foreach (XElement xStrTmpl in xStr)
        {
          if (xStrTmpl.Attribute("Name") != null)
            template.FriendlyName = xStrTmpl.Attribute("Name").Value;
          if (xStrTmpl.Attribute("Description") != null)
            template.Description = xStrTmpl.Attribute("Description").Value;            
        }

        // EKU values come from Value elements nested under this template's KeyPurpose elements,
        // added in document order.
        IEnumerable< XElement > xEKUVal = from TmplEKU in xEl.Descendants("{" + NameSpace + "}" + "KeyPurpose").Descendants("{" + NameSpace + "}" + "Value") select TmplEKU;
        // A template without KeyPurpose gets an empty OID collection.
        template.EKU = new CObjectIds();

        foreach (XElement xEKUVal1 in xEKUVal)
        {
          CObjectId EKU = new CObjectId();
          EKU.InitializeFromValue(xEKUVal1.Value);
          template.EKU.Add(EKU);
        }
        this.Add(template);
      }

      // CA configurations are read from the whole document, independently of the templates; each
      // CertAuthority element must carry both Name and PolicyServerList, since .Value on a missing
      // attribute throws.
      foreach (XElement xCA in xDoc.Descendants("{" + NameSpace + "}" + "CertAuthority"))
      {
        CertAuthority config = new CertAuthority();
        config.Name = xCA.Attribute("Name").Value;
        config.PolicyServerList = xCA.Attribute("PolicyServerList").Value;
        Configs.Add(config);
      }
    }

    /// <summary>
    /// Returns the internal list itself, so changes made by callers are seen by this object.
    /// </summary>
    public List<CertAuthority> GetConfigs()
    {
      return Configs;
    }
    
    
    /// <summary>
    /// Appends each template's multi-line text followed by a newline; an empty list yields an empty
    /// string.
    /// </summary>
    public override string ToString()
    {
      string s = "";
      
      foreach( CertTemplate t in this )
      {
        s += t.ToString() + Environment.NewLine;
      }
      return s;
    }
  
    
    /// <summary>
    /// Returns the first template in list order whose EKU set matches, or null; for example, a
    /// template with {A, B} matches a request for {B, A}, but not one for {A} or {A, B, C}.
    /// </summary>
    public CertTemplate GetTemplate( CObjectIds OIDs )
    {
      foreach(CertTemplate t in this)
      {
        // Equal counts plus each OID found among the template's EKU means an EKU match
        // ignoring order.
        if(t.EKU.Count == OIDs.Count)//EKU совпадают по размеру
        {
          // b starts true and any requested OID missing from the template's EKU flips it to false;
          // the loop keeps checking after a miss.
          bool b = true;
          foreach (CObjectId o in OIDs)
          {
            if (!t.EKU.Cast<CObjectId>().Any(eku => eku.Value == o.Value))
              b = false;
          }
          if (b)
            return t;
        }
      }
      return null;
      
    }
  
    /// <summary>
    /// Compares OID strings by value, so a CObjectId built separately for the same OID still
    /// matches; the first match wins.
    /// </summary>
    public CertTemplate FindTemplate( CObjectId TemplateOid )
    {
      foreach(CertTemplate t in this)
      {
        if(t.TemplateID.Value == TemplateOid.Value)
          return t;
      }
      return null;
    }
    
    /// <summary>
    /// Uses an ordinal string comparison against the template OID's friendly name, which was set
    /// from the Rdn elements during parsing; returns the first match or null.
    /// </summary>
    public CertTemplate FindTemplate( string OidName )
    {
      foreach (CertTemplate t in this)
      {
        if( OidName == t.TemplateID.FriendlyName)
          return t;
      }
      return null;
    }

  }

  /// <summary>
  /// Конфигурация УЦ: имя и адрес службы выдачи сертификатов.
  /// </summary>
  public class CertAuthority
  {
    public string Name;
    public string PolicyServerList;

    public override string ToString()
    {
      return Name;
    }
  }

  /// <summary>
  /// One parsed template: its OID, the EKU OIDs it carries, and the display name and description
  /// taken from its String element.
  /// </summary>
  public class CertTemplate
  {
    public CObjectIds EKU { get; set; }
    public CObjectId TemplateID;
    public string FriendlyName { get; set; }
    public string Description { get; set; }
    
    /// <summary>
    /// Produces a header line with the template OID and both names, then one tab-indented line per
    /// EKU; SelectCertificateTemplate searches this text for OIDs.
    /// </summary>
    public override string ToString()
    {
      string s = Environment.NewLine;
      foreach( CObjectId EKU in this.EKU )
      {
        string o = "";
        // An EKU OID whose friendly name cannot be read is shown with an empty name rather than
        // failing the whole text.
        try
        {
          o = EKU.FriendlyName;
        }
        catch
        {
          o = "";
        }
        s += "\t" + EKU.Value + " " + o + Environment.NewLine;
      }

      // A template OID without an Rdn has no friendly name, and reading it throws.
      string name = "";
      try
      {
        name = TemplateID.FriendlyName;
      }
      catch
      {
        name = "";
      }
      return "Temlate " + TemplateID.Value + "(" + FriendlyName + "|" + name +"), EKU: " + s;

    }
  }
}
