/*
 * Tests the about page and the signature check of ReliableTicket. Ticket builds an unsigned XML
 * document, and Sign attaches an enveloped XML-DSig signature to it. The first test passes
 * VerifyTicket a valid copy, an edited copy, an unsigned copy and a copy signed by another key.
 * The page test writes a signed file beside the program and deletes it in finally. The language
 * test resets the saved setting in finally, so later tests start from the default.
 */
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Raltanex.MyRepository.Utils.Security;
using Raltanex.MyRepositoryServerConfig.Properties;
using Xunit;

namespace MyRepositoryServerConfig.Tests
{
public class AboutTests
{
  [Fact]
  public void A_ticket_holds_only_when_signed_whole_by_the_given_key()
  {
    using (RSA key = RSA.Create())
    using (RSA otherKey = RSA.Create())
    {
      ReliableTicket reliableTicket = new ReliableTicket();
      string publicKey = key.ToXmlString(false);
      XDocument signed = Sign(Ticket("Ada"), key);
      Assert.Equal("Ada", reliableTicket.VerifyTicket(signed, publicKey).Element("FirstName").Value);

      // The copy keeps the Signature element, so only the changed FirstName value breaks the
      // digest, and VerifyTicket is expected to return null rather than throw.
      XDocument tampered = new XDocument(signed);
      tampered.Root.Element("FirstName").Value = "Eve";
      Assert.Null(reliableTicket.VerifyTicket(tampered, publicKey));
      Assert.Null(reliableTicket.VerifyTicket(Ticket("Ada"), publicKey));
      Assert.Null(reliableTicket.VerifyTicket(Sign(Ticket("Ada"), otherKey), publicKey));
    }
  }

  [Fact]
  public void About_page_shows_the_assembly_and_a_ticket_of_another_key_changes_nothing()
  {
    // The key that signs this file is discarded right after signing, so the page is expected to
    // show its default labels.
    string ticketPath = Path.Combine(Application.StartupPath, "dticket.xml");
    using (RSA key = RSA.Create())
    {
      Sign(Ticket("Ada"), key).Save(ticketPath);
    }
    try
    {
      using (FormHarness harness = new FormHarness())
      {
        Assert.Equal("MyRepository Server configuration", harness.Get<Label>("labelProductName").Text);
        Assert.Equal(string.Format(Resources.T051, "1.1.0.0"), harness.Get<Label>("labelVersion").Text);
        Assert.Contains("Raltanex", harness.Get<Label>("labelCopyright").Text);
        Assert.Equal("MyRepository Server configuration", harness.Form.Text);
        Assert.Equal("Donate", harness.Get<Button>("btnDonate").Text);
      }
    }
    finally
    {
      File.Delete(ticketPath);
    }
  }

  [Fact]
  public void The_chosen_language_is_saved_on_closing()
  {
    try
    {
      using (FormHarness harness = new FormHarness())
      {
        ComboBox languages = harness.Get<ComboBox>("cbLanguage");
        Assert.Equal("SystemDefault", languages.SelectedValue);
        languages.SelectedValue = "en";
        harness.Form.Close();
      }
      // Reload rereads the stored settings, so the check sees what closing wrote and not the value
      // still held in memory.
      Settings.Default.Reload();
      Assert.Equal("en", Settings.Default.CurrentLanguage);
    }
    finally
    {
      Settings.Default.CurrentLanguage = "SystemDefault";
      Settings.Default.Save();
    }
  }

  private static XDocument Ticket(string firstName)
  {
    return new XDocument(new XElement("Ticket",
        new XElement("Product", "MyRepository Server"),
        new XElement("FirstName", firstName),
        new XElement("LastName", "Lovelace")));
  }

  private static XDocument Sign(XDocument ticket, RSA key)
  {
    XmlDocument document = new XmlDocument();
    // Whitespace is kept so that the XDocument parsed below holds the same text that was signed,
    // since reformatting would change the digest.
    document.PreserveWhitespace = true;
    document.LoadXml(ticket.ToString());
    SignedXml signedXml = new SignedXml(document) { SigningKey = key };
    // An empty URI refers to the whole document, and the enveloped transform leaves the Signature
    // element out of the digest, so the signature can sit inside the root it covers.
    Reference reference = new Reference("");
    reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
    signedXml.AddReference(reference);
    signedXml.ComputeSignature();
    document.DocumentElement.AppendChild(document.ImportNode(signedXml.GetXml(), true));
    return XDocument.Parse(document.OuterXml, LoadOptions.PreserveWhitespace);
  }
}
}
