/*
 * Provides CMS and XML signature helpers. Create wraps data in an attached CMS message signed with
 * a given certificate and returns Base64. ValidSign, Verify and VerifyB decode such Base64 and
 * check it, and XmlCreate appends an enveloped XML-DSig signature to a document. String content is
 * encoded as UTF-16 both when signing and when Verify reads it back, so the two must stay in step.
 */
using System;
using System.Text;
using System.Windows;
using System.Xml;
using Microsoft.Win32;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Principal;
using System.Security.Cryptography;



namespace Caldatia
{
  class Sign
  {
    // проверить корректность подписи в base64строке
    public static Boolean ValidSign(string PKCS7)
    {
      SignedCms cms = new SignedCms();
      cms.Decode(Convert.FromBase64String(PKCS7));
      try
      {
        // CheckSignature(false) also validates the signer's certificate, so an untrusted chain
        // returns false just like a bad signature; malformed Base64 or CMS throws from the lines
        // above instead.
        cms.CheckSignature(false);
      }
      catch (System.Security.Cryptography.CryptographicException )
      {
        return false;
      }
      return true;
    }
    
    /// <summary>
    /// возвращает данные из CMS в виде строки
    /// </summary>
    public static string Verify(string PKCS7)
    {
      SignedCms cms = new SignedCms();
      
      cms.Decode(Convert.FromBase64String(PKCS7));
      // Throws on an invalid signature or certificate, so content is returned only after a
      // successful check.
      cms.CheckSignature(false);

      return Encoding.Unicode.GetString(cms.ContentInfo.Content);
    }

    public static string VerifyB(string PKCS7)
    {
      SignedCms cms = new SignedCms();

      cms.Decode(Convert.FromBase64String(PKCS7));
      cms.CheckSignature(false);

      // Returns the raw content bytes as Base64, for content that is not UTF-16 text.
      return Convert.ToBase64String(cms.ContentInfo.Content);
    }
	
    /// <summary>
    /// Создает подпись с прикреплением данных
    /// </summary>
    public static string Create(string data, X509Certificate2 CrtTrst)
    {
      return Create(Encoding.Unicode.GetBytes(data), CrtTrst);
    }

    /// <summary>
    /// Создает подпись с прикреплением данных
    /// </summary>
    public static string Create(byte[] data, X509Certificate2 CrtTrst)
    {
      ContentInfo _content = new ContentInfo(data);
      // A SignedCms built from ContentInfo without the detached flag embeds the content, so the
      // output carries the data that Verify extracts.
      SignedCms _cms = new SignedCms(_content);

      X509Certificate2 crt = new X509Certificate2();
      crt.Import(CrtTrst.Export(X509ContentType.SerializedCert));

      CmsSigner cmsSigner = new CmsSigner(crt);

      // silent is false, so the cryptographic provider may prompt the user, for example for a PIN.
      _cms.ComputeSignature(cmsSigner, false);

      return Convert.ToBase64String(_cms.Encode());
    }
	
	
	
	public static SignedCms Base64ToSignedCms(string CmsInBase64)
    {
      SignedCms cms = new SignedCms();
      
      cms.Decode(Convert.FromBase64String(CmsInBase64));

      return cms;
    }
	
    /// <summary>
    /// Формирует подпись XML документа. В Xml-документ добавляется калькулируемый 
    /// элемент Signature.
    /// </summary>
    /// <param name="xmlDoc">Подписываемый XML-документ XmlDocument</param>
    /// <param name="Cert">Сертификат подписывающего пользователя</param>
    public static void XmlCreate(XmlDocument xmlDoc, X509Certificate2 Cert)
    {
      if (xmlDoc == null)
        throw new ArgumentException("Не задан подписываемый XmlDocument xmlDoc");
      if (Cert == null)
        throw new ArgumentException("Не задан сертификат для подписи X509Certificate2 Cert");

      // Подпись документа
      SignedXml signedXml = new SignedXml(xmlDoc);
      // The signing key is the certificate's private key, so Cert must carry one.
      signedXml.SigningKey = Cert.PrivateKey;
      Reference reference = new Reference();
      // An empty Uri references the whole document, and the enveloped transform excludes the
      // Signature element from the digest, which lets it be appended inside the signed root
      // afterwards.
      reference.Uri = "";

      XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
      reference.AddTransform(env);

      signedXml.AddReference(reference);
      signedXml.ComputeSignature();
        
      XmlElement xmlDigitalSignature = signedXml.GetXml();

      // The signature is imported into xmlDoc and appended as the last child of the root element.
      xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));
    }

  }
}
