// Stand-in for the insurers' upload service: takes the multipart POST of
// InsuranceGroupCommHelper (a signed manifest and attachment.zip), does the receiving side's
// checks and answers from what arrived; a failed check answers HTTP 400 with the reason.
// Usage: InsurerStandIn.exe PREFIX   (like http://127.0.0.1:8090/)
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

static class InsurerStandIn
{
    const string Dsig = SignedXml.XmlDsigNamespaceUrl;
    const string ManifestNs = "http://www.zav-zdruzenje.si/pzz_sheme/DocZavObracun_1";

    static void Main(string[] args)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(args[0]);
        listener.Start();
        Console.WriteLine("Insurer stand-in listening on " + args[0]);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            int status = 200;
            string answer;
            try
            {
                answer = Receive(context.Request);
            }
            catch (Exception ex)
            {
                status = 400;
                answer = ex.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    static string Receive(HttpListenerRequest request)
    {
        Dictionary<string, byte[]> parts = Parts(request);
        if (!parts.ContainsKey("manifest") || !parts.ContainsKey("attachment"))
            throw new Exception("Manjka manifest ali priloga.");

        XmlDocument manifest = new XmlDocument() { PreserveWhitespace = true, XmlResolver = null };
        manifest.LoadXml(Encoding.UTF8.GetString(parts["manifest"]));
        XmlNamespaceManager ns = new XmlNamespaceManager(manifest.NameTable);
        ns.AddNamespace("m", ManifestNs);
        ns.AddNamespace("ds", Dsig);

        // The signature must verify against the certificate that it carries.
        XmlElement signature = (XmlElement)manifest.SelectSingleNode("//ds:Signature", ns);
        if (signature == null)
            throw new Exception("Manifest ni podpisan.");
        SignedXml signedXml = new SignedXml(manifest);
        signedXml.LoadXml(signature);
        X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(signature.SelectSingleNode("ds:KeyInfo/ds:X509Data/ds:X509Certificate", ns).InnerText));
        if (!signedXml.CheckSignature(cert, true))
            throw new Exception("Podpis manifesta ni veljaven.");
        string[] references = signedXml.SignedInfo.References.Cast<Reference>().Select(r => r.Uri).ToArray();
        if (!references.Contains("#header") || !references.Contains("#body") || !references.Contains("#AttachmentManifest"))
            throw new Exception("Podpis ne zajema glave, telesa in manifesta priloge.");

        // The zip must be the one that the manifest describes, and hold the billing XML.
        byte[] zip = parts["attachment"];
        string digest = manifest.SelectSingleNode("//ds:Manifest/ds:Reference[@URI='attachment.zip']/ds:DigestValue", ns)?.InnerText;
        if (digest != Convert.ToBase64String(new SHA1Managed().ComputeHash(zip)))
            throw new Exception("Povzetek priloge se ne ujema z manifestom.");
        using (ZipArchive archive = new ZipArchive(new MemoryStream(zip)))
        {
            if (archive.GetEntry("attachment.xml") == null)
                throw new Exception("Priloga ne vsebuje attachment.xml.");
        }

        string documentNumber = manifest.SelectSingleNode("//m:header/m:ClientDocumentNumber", ns).InnerText;
        int invoices = manifest.SelectNodes("//m:body/m:Invoice/m:InvoiceItem", ns).Count;
        return "<Odgovor><ClientDocumentNumber>" + System.Security.SecurityElement.Escape(documentNumber) + "</ClientDocumentNumber>"
            + "<Domain>" + System.Security.SecurityElement.Escape(manifest.SelectSingleNode("//m:header/m:Domain", ns).InnerText) + "</Domain>"
            + "<SteviloRacunov>" + invoices + "</SteviloRacunov><Status>Sprejeto</Status></Odgovor>";
    }

    /// <summary>
    /// The parts of a multipart/form-data body by their names.
    /// </summary>
    static Dictionary<string, byte[]> Parts(HttpListenerRequest request)
    {
        string boundary = "--" + request.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1];
        MemoryStream ms = new MemoryStream();
        request.InputStream.CopyTo(ms);
        byte[] body = ms.ToArray();
        // Latin-1 maps each byte to one char, so string positions are byte positions.
        string text = Encoding.GetEncoding("iso-8859-1").GetString(body);
        Dictionary<string, byte[]> parts = new Dictionary<string, byte[]>();
        foreach (string part in text.Split(new[] { boundary }, StringSplitOptions.None))
        {
            int headEnd = part.IndexOf("\r\n\r\n");
            int name = part.IndexOf("name=\"");
            if (headEnd < 0 || name < 0 || name > headEnd)
                continue;
            string key = part.Substring(name + 6, part.IndexOf('"', name + 6) - name - 6);
            string content = part.Substring(headEnd + 4, part.Length - headEnd - 6);
            parts[key] = Encoding.GetEncoding("iso-8859-1").GetBytes(content);
        }
        return parts;
    }
}
