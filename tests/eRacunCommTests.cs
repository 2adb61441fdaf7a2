/*
 * Tests the COM-visible e-invoice facade against a service at the URL given by the environment.
 * Most tests start from LoggedIn, which fails the test at once if login does not return OK. Errors
 * are read through Error, which requires status Error and exactly one detail. The Prepare theory
 * varies the sender BIC and prepare type and checks the envelope, the attachment list and the zip
 * contents. The Send test runs one ordered life cycle (send, delivery query, commit, second query,
 * logout), so each step depends on the ones before it.
 */
using eRacunComm.comVisible;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Xunit;

// Needs stubs/ujpnet.sh up and the signer in Mono's store (tests/run.sh does both).
public class eRacunCommTests
{
    static readonly string Url = Environment.GetEnvironmentVariable("UJP_URL");
    static readonly string Password = Environment.GetEnvironmentVariable("UJP_PASSWORD");
    static readonly string Thumbprint = Environment.GetEnvironmentVariable("SIGNER_THUMBPRINT");
    static readonly string Invoice = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../example/racun.xml"));
    /// <summary>
    /// The issuer account that must appear in prepared envelopes and comes back as the sender id of
    /// a send.
    /// </summary>
    const string IssuerAccount = "SI56020170014356205";

    /// <summary>
    /// Attachments are built from string content; the produced attachments are later read through
    /// ContentBinary as well.
    /// </summary>
    static IeRacunCommInvoiceAttachment Att(string name, string type, string content)
    {
        return new eRacunCommInvoiceAttachment() { FileName = name, FileType = type, ContentString = content };
    }

    static IeRacunCommCom LoggedIn()
    {
        IeRacunCommCom com = new eRacunCommCom();
        Assert.Equal(IeRacunCommExecutionStatus.OK, com.Login(Password, Thumbprint, Url).Status);
        return com;
    }

    /// <summary>
    /// Single throws unless exactly one detail is returned, so this also checks that there is only
    /// one error.
    /// </summary>
    static string Error(IeRacunCommResult result)
    {
        Assert.Equal(IeRacunCommExecutionStatus.Error, result.Status);
        return result.Details.Single().Description;
    }

    [Fact]
    public void Login_ByThumbprint_OpensSession_WrongPasswordIsRefused()
    {
        IeRacunCommCom com = new eRacunCommCom();
        IeRacunCommResultLogin login = com.Login(Password, Thumbprint, Url);
        Assert.Equal(IeRacunCommExecutionStatus.OK, login.Status);
        // A successful login returns a 32-character session id and echoes the thumbprint that was
        // used.
        Assert.Equal(32, login.SessionID.Length);
        Assert.Equal(Thumbprint, login.Thumbprint);

        // A fresh instance is used so that the failed login does not touch the session opened
        // above.
        Assert.Equal("Napačno geslo.", Error(new eRacunCommCom().Login("napacno", Thumbprint, Url)));
    }

    [Fact]
    public void Login_WithoutThumbprint_UsesTheCertificatePickedInTheDialog()
    {
        Dialogs.Answer(Dialogs.Pick(Thumbprint));
        // An empty thumbprint makes Login open the certificate selection dialog.
        IeRacunCommResultLogin login = new eRacunCommCom().Login(Password, "", Url);
        // If login fails, the first detail's description becomes the assertion message.
        Assert.True(login.Details == null, login.Details?[0].Description);
        Assert.Equal(IeRacunCommExecutionStatus.OK, login.Status);
        Assert.Equal(Thumbprint, login.Thumbprint);
    }

    [Fact]
    public void SignXml_SignatureVerifies_MalformedInvoiceIsAnError()
    {
        IeRacunCommResultSign sign = LoggedIn().SignXml(Invoice);
        Assert.Equal(IeRacunCommExecutionStatus.OK, sign.Status);
        // PreserveWhitespace keeps the signed text byte for byte; dropping whitespace would change
        // the digests and the check would fail.
        XmlDocument doc = new XmlDocument() { PreserveWhitespace = true };
        doc.LoadXml(sign.SignedXML);
        SignedXml signed = new SignedXml(doc);
        XmlElement signature = (XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
        signed.LoadXml(signature);
        // The XAdES QualifyingProperties must target the Signature element through its Id.
        Assert.Equal("#" + signature.GetAttribute("Id"), ((XmlElement)doc.GetElementsByTagName("QualifyingProperties", "http://uri.etsi.org/01903/v1.1.1#")[0]).GetAttribute("Target"));
        // The certificate is read from the signature's own KeyInfo, so the thumbprint check proves
        // that the signer's certificate was embedded.
        X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(doc.GetElementsByTagName("X509Certificate", SignedXml.XmlDsigNamespaceUrl)[0].InnerText));
        Assert.Equal(Thumbprint, cert.Thumbprint);
        Assert.True(signed.CheckSignature(cert, true));

        // Malformed XML on a new instance that is not logged in must yield a non-empty error text.
        Assert.NotEmpty(Error(new eRacunCommCom().SignXml("<Invoice><M_INVOIC></Invoice>")));
    }

    /// <summary>
    /// The first three rows expect an envelope root with a name chosen by the sender kind, and they
    /// keep the HTML attachment. The last two expect a package root and drop the HTML file; the
    /// final row shows that prepare type "2" does this even with a BIC that otherwise gives an
    /// envelope.
    /// </summary>
    [Theory]
    [InlineData("UJPLSI20ICL", "1", "envelope.env", "<envelope", true)]
    [InlineData("UJPLSI2DICL", "1", "envelope.env", "<envelope", true)]
    [InlineData("GORESI2XXXX", "1", "OVOJNICA.xml", "<envelope", true)]
    [InlineData("LJBASI2X", "0", "envelope.INV", "<package", false)]
    [InlineData("UJPLSI20ICL", "2", "envelope.env", "<package", false)]
    public void Prepare_BuildsEnvelopeAndZipForTheReceiverKind(string senderBic, string prepareType, string envelopeName, string envelopeRoot, bool htmlKept)
    {
        IeRacunCommInvoiceAttachment[] atts = { Att("priloga.pdf", "PDF", "PDF vsebina"), Att("priloga.html", "HTML", "<html/>") };
        IeRacunCommResultPrepare prepare = LoggedIn().Prepare("M1", "BSLJSI2X", senderBic, Att("racun.xml", "XML", Invoice), atts, prepareType);
        Assert.Equal(IeRacunCommExecutionStatus.OK, prepare.Status);
        Assert.Equal(envelopeName, prepare.Envelope.FileName);
        Assert.Contains(envelopeRoot, prepare.Envelope.ContentString);
        Assert.Contains(">" + senderBic + "<", prepare.Envelope.ContentString);
        Assert.Contains(IssuerAccount, prepare.Envelope.ContentString);
        Assert.Contains("<Signature", prepare.SignedERacun.ContentString);
        // Zip order is envelope, invoice, PDF, then HTML when it is kept; Attachments lists only
        // the entries from the third one on.
        string[] expected = new[] { envelopeName, "racun.xml", "priloga.pdf" }.Concat(htmlKept ? new[] { "priloga.html" } : new string[0]).ToArray();
        Assert.Equal(expected.Skip(2), prepare.Attachments.Select(a => a.FileName));
        using (ZipArchive zip = new ZipArchive(new MemoryStream(prepare.Zipped.ContentBinary)))
        {
            Assert.Equal(expected, zip.Entries.Select(e => e.FullName));
            // The zipped invoice has the signed invoice's length, so the signed version is what
            // gets zipped.
            Assert.Equal(prepare.SignedERacun.ContentBinary.Length, zip.GetEntry("racun.xml").Length);
        }
    }

    [Fact]
    public void Send_SignsAndSends_ThenDeliveryCommitAndLogout()
    {
        IeRacunCommCom com = LoggedIn();
        IeRacunCommResultSend send = com.Send("M2", "BSLJSI2X", "UJPLSI20ICL", Att("racun.xml", "XML", Invoice), new[] { Att("priloga.pdf", "PDF", "PDF") });
        Assert.Equal(IeRacunCommExecutionStatus.OK, send.Status);
        Assert.Equal(IssuerAccount, send.SenderId);
        Assert.Equal("SI56019100000123438", send.ReceiverId);
        // Each detail description starts with a file name before a colon, in the order the files
        // were given.
        Assert.Equal(new[] { "racun.xml", "priloga.pdf" }, send.Details.Select(d => d.Description.Split(':')[0]));

        // The query filters by tax number, and the sent package is found by matching AttachmentId
        // to the returned InvoiceId.
        IeRacunCommResultQueryItem item = com.GetInvoicesDelivery("Q1", "", "", "", "SI12345678", DateTime.Today).queryItems.Single(q => q.AttachmentId == send.InvoiceId);
        Assert.Equal(IeRacunCommDeliveryStatusType.Pending, item.deliveryStatusType);
        Assert.Equal("2026-0001", item.DocId);
        Assert.Equal("M2", item.ExternalDocId);

        Assert.Equal(IeRacunCommExecutionStatus.OK, com.Commit(send.InvoiceId, "C1", send.SenderId, send.ReceiverId).Status);
        // Committing an unknown package id is an error that names the id.
        Assert.Equal("Neznan paket: ICL-X", Error(com.Commit("ICL-X", "C2", send.SenderId, send.ReceiverId)));
        // The second query filters by issuer account instead and must now report the package as
        // delivered after the commit.
        item = com.GetInvoicesDelivery("Q2", "", "", IssuerAccount, "", DateTime.Today).queryItems.Single(q => q.AttachmentId == send.InvoiceId);
        Assert.Equal(IeRacunCommDeliveryStatusType.Delivered, item.deliveryStatusType);

        Assert.Equal(IeRacunCommExecutionStatus.OK, com.Logout().Status);
    }

    [Fact]
    public void SendSigned_SendsTheSignedInvoiceAsItIs()
    {
        IeRacunCommCom com = LoggedIn();
        string signed = com.SignXml(Invoice).SignedXML;
        IeRacunCommInvoiceAttachment document = Att("racun.xml", "XML", signed);
        // Null is passed for the attachments; SendSigned sends the given signed invoice without
        // signing it again.
        IeRacunCommResultSend send = com.SendSigned("M3", "BSLJSI2X", "UJPLSI20ICL", document, null);
        Assert.Equal(IeRacunCommExecutionStatus.OK, send.Status);
        Assert.StartsWith("ICL-", send.InvoiceId);
        // The caller's attachment object keeps its content unchanged after the send.
        Assert.Equal(signed, document.ContentString);
    }
}
