using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;

namespace Raltanex.MyRepository.Utils.Security
{
/// <summary>
/// Checks tickets: XML documents that carry an enveloped XML signature over the whole document.
/// </summary>
public class ReliableTicket
{
  /// <summary>
  /// Returns the ticket's element when its signature holds with the given RSA public key (XML), else null.
  /// </summary>
  public XElement VerifyTicket(XDocument ticket, string publicKey)
  {
    XmlDocument document = new XmlDocument();
    document.PreserveWhitespace = true;
    using (XmlReader reader = ticket.CreateReader())
    {
      document.Load(reader);
    }
    XmlNodeList signatures = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
    if (signatures.Count != 1)
    {
      return null;
    }
    SignedXml signedXml = new SignedXml(document);
    signedXml.LoadXml((XmlElement)signatures[0]);
    // Only a signature over the whole document vouches for every element of the ticket.
    if (signedXml.SignedInfo.References.Count != 1 || ((Reference)signedXml.SignedInfo.References[0]).Uri != "")
    {
      return null;
    }
    using (RSA rsa = RSA.Create())
    {
      rsa.FromXmlString(publicKey);
      return signedXml.CheckSignature(rsa) ? ticket.Root : null;
    }
  }
}
}
