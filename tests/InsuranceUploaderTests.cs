/*
 * Drives the insurance uploader end to end: zipping, manifest building, signing and the web
 * service call. The constructor runs before every test and rewrites app.config in the current
 * folder with the service URL and certificate folder taken from environment variables. That lets
 * one test point the URL at a dead port without affecting the others, since the tests do not run
 * in parallel. When a test calls a method that opens dialogs, it first queues the answers with
 * Dialogs.Answer, because the dialogs are answered from inside that call. The last test builds a
 * manifest directly and checks both its fields and its XML signature.
 */
using InsuranceCompanyServiceUploader;
using InsuranceGroupCommBase;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;
using XMLUtils;
using Xunit;

// Needs stubs/insurer.sh up and the signer in Mono's store (tests/run.sh does both); 003 reads
// its ServiceUrl from app.config in the current folder, which each test writes.
public class InsuranceUploaderTests
{
    /// <summary>
    /// The signer certificate must already be in the CurrentUser My store under this thumbprint.
    /// </summary>
    static readonly string Thumbprint = Environment.GetEnvironmentVariable("SIGNER_THUMBPRINT");
    /// <summary>
    /// The path is relative to the test binary's folder, four levels up, and not to the current
    /// folder.
    /// </summary>
    static readonly string Billing = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../example/obracun.xml"));
    IInsuranceCompanyServiceUploader uploader = new InsuranceCompanyServiceUploader.InsuranceCompanyServiceUploader();

    public InsuranceUploaderTests()
    {
        ServiceUrl(Environment.GetEnvironmentVariable("INSURER_URL"));
    }

    static void ServiceUrl(string url)
    {
        // CertPath is set to the folder that holds the PFX file used by the import test.
        File.WriteAllText("app.config", "<configuration><appSettings><add key=\"ServiceUrl\" value=\"" + url + "\" />"
            + "<add key=\"CertPath\" value=\"" + Path.GetDirectoryName(Environment.GetEnvironmentVariable("IMPORT_PFX")) + "\" /></appSettings></configuration>");
    }

    /// <summary>
    /// validOnly is false, so a certificate is found even if its chain does not validate. The
    /// method returns null when nothing matches, which lets the import test check the store before
    /// and after.
    /// </summary>
    static X509Certificate2 StoreCertificate(string thumbprint)
    {
        X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadOnly);
        X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
        store.Close();
        return found.Count == 0 ? null : found[0];
    }

    [Fact]
    public void SendToInsuranceCompany_WithThumbprint_ReturnsTheServicesAnswer()
    {
        string answer = uploader.SendToInsuranceCompany(Thumbprint, Billing, "MSG-001", 5);
        Assert.Contains("<ClientDocumentNumber>MSG-001</ClientDocumentNumber>", answer);
        Assert.Contains("<Domain>b2b-test.zdravstvena.net</Domain>", answer);
        // The example billing holds two invoices, as the Number values in the manifest test show.
        Assert.Contains("<SteviloRacunov>2</SteviloRacunov>", answer);
    }

    [Fact]
    public void SendToInsuranceCompany_WithoutThumbprint_UsesTheCertificatePickedInTheDialog()
    {
        // The answer is queued before the call because the selection dialog opens inside it.
        Dialogs.Answer(Dialogs.Pick(Thumbprint));
        Assert.Contains("<ClientDocumentNumber>MSG-002</ClientDocumentNumber>", uploader.SendToInsuranceCompany(Billing, "MSG-002", 5));
    }

    [Fact]
    public void GetInsuranceCompanyThumbprint_ReturnsThePickedCertificate()
    {
        Dialogs.Answer(Dialogs.Pick(Thumbprint));
        Assert.Equal(Thumbprint, uploader.GetInsuranceCompanyThumbprint());
    }

    [Fact]
    public void GetInsuranceCompanyThumbprint_NothingPicked_ImportsThePfxChosenInTheFileDialog()
    {
        string imported = Environment.GetEnvironmentVariable("IMPORT_THUMBPRINT");
        // The imported certificate must not be in the store yet, so repeating this test needs the
        // store reset first.
        Assert.Null(StoreCertificate(imported));
        // Answers are taken in order: cancel the certificate list, confirm the offer to import,
        // give the PFX path, enter its password, then pick the newly imported certificate.
        Dialogs.Answer(Dialogs.Click("Cancel"), Dialogs.Click("Yes"), Dialogs.OpenFile(Environment.GetEnvironmentVariable("IMPORT_PFX")), Dialogs.Password("geslo"), Dialogs.Pick(imported));
        Assert.Equal(imported, uploader.GetInsuranceCompanyThumbprint());
        Assert.NotNull(StoreCertificate(imported));
    }

    [Fact]
    public void EachStageFailsWithItsOwnException()
    {
        // A billing whose only invoice is empty fails while the manifest is built.
        Assert.IsType<Exceptions.ManifestException>(Record.Exception(() => uploader.SendToInsuranceCompany(Thumbprint, "<Obracun xmlns=\"x\"><Racun/></Obracun>", "MSG-003", 5)));
        // Null billing content fails at the zip stage.
        Assert.IsType<Exceptions.ZipException>(Record.Exception(() => uploader.SendToInsuranceCompany(Thumbprint, null, "MSG-004", 5)));
        ServiceUrl("http://127.0.0.1:1/");
        // With nothing listening on port 1, the failure is wrapped as a WebServiceException that
        // keeps the original cause as its inner exception.
        Exception down = Record.Exception(() => uploader.SendToInsuranceCompany(Thumbprint, Billing, "MSG-005", 5));
        Assert.IsType<Exceptions.WebServiceException>(down);
        Assert.NotNull(down.InnerException);
    }

    [Fact]
    public void Manifest_CarriesInvoicesPeriodsAmountsAndTheSignersSerial_AndSignsAlsoWhenIndented()
    {
        // These are held in locals because GetManifest takes every argument by ref.
        string attachment = Billing, domain = "b2b.zdravstvena.net", msgId = "MSG-006";
        byte[] zip = PrepareDocumentHelper.MakeZipAttachment(Billing);
        X509Certificate2 cert = StoreCertificate(Thumbprint);
        XmlDocument manifest = PrepareDocumentHelper.GetManifest(ref attachment, ref zip, ref domain, ref msgId, ref cert);
        Func<string, string[]> values = tag => manifest.GetElementsByTagName(tag).Cast<XmlNode>().Select(n => n.InnerText).ToArray();

        Assert.Equal(new[] { "R-2026-101", "R-2026-102" }, values("Number"));
        // Both invoices share one period, so there is one start date and one end date.
        Assert.Equal(new[] { "2026-11-01" }, values("PeriodStartDate"));
        Assert.Equal(new[] { "2026-11-30" }, values("PeriodEndDate"));
        Assert.Equal(new[] { "2026-11-30", "2026-11-30" }, values("Date"));
        // The second invoice has no type 86 amount: FinalAmount falls back to its type 9 amount.
        Assert.Equal(new[] { "120.00", "80.00" }, values("FinalAmount"));
        Assert.Equal(new[] { "12345" }, values("BPIZD"));
        Assert.Equal(new[] { "SI11111111", "SI22222222" }, values("TaxNumber"));
        // The hex serial gets a leading "0" so that BigInteger reads it as positive; for example,
        // "80" alone parses as -128, while "080" parses as 128.
        Assert.Equal(BigInteger.Parse("0" + cert.SerialNumber, NumberStyles.HexNumber).ToString(), values("X509SerialNumber").Single());
        // GetManifest sets the attachment argument to null.
        Assert.Null(attachment);

        // Indented, depositorSignature's first child is whitespace; the signature goes into its Signature element.
        XmlDocument signed = digitalSignature.Signature.MakeSignature(XDocument.Parse(manifest.OuterXml).ToString(), (RSACryptoServiceProvider)cert.PrivateKey);
        SignedXml check = new SignedXml(signed);
        check.LoadXml((XmlElement)signed.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
        // The true argument checks only the signature against the certificate's key, not the
        // certificate chain.
        Assert.True(check.CheckSignature(cert, true));
    }
}
