/*
 * Builds the pieces of an outgoing billing message from one XML billing document.
 * MakeZipAttachment packs the XML into a single-entry zip. GetManifest reads the partner, insurer
 * and invoices out of the XML and returns an Envelope document whose manifest holds the SHA-1
 * digest of that zip and whose depositorSignature block carries the certificate data. GetManifest
 * runs GetManifestValues and then PrepareManifest, and the namespace manager made in the first
 * step is passed on so the second can query the invoice nodes. Call MakeZipAttachment first: the
 * zip bytes are hashed into the manifest, and GetManifest clears the caller's XML string through
 * its ref parameter.
 */
using ICSharpCode.SharpZipLib.Zip;
using InsuranceGroupCommBase;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using static System.Net.WebRequestMethods;

namespace XMLUtils
{
    public class PrepareDocumentHelper
    {

        /// <summary>
        /// Every argument is passed by ref, so the caller's xmlAttachment variable ends up null.
        /// zipAttachment must already hold the final zip bytes, domain and msgCtrlId go into the
        /// header, and cert supplies the certificate data. Any exception from either step is
        /// logged, then wrapped in a ManifestException with the original as InnerException.
        /// </summary>
        public static XmlDocument GetManifest(ref string xmlAttachment, ref byte[] zipAttachment, ref string domain, ref string msgCtrlId, ref X509Certificate2 cert)
        {
            try
            {
                // These start empty. GetManifestValues fills them through its ref parameters, and
                // PrepareManifest needs the namespace manager to query the billing nodes with the
                // default: prefix.
                XmlNamespaceManager XmlNS = null;
                InsuranceEntity partner = new InsuranceEntity();
                InsuranceEntity insurer = new InsuranceEntity();
                XmlNodeList billingNodes = null;

                GetManifestValues(ref xmlAttachment, ref partner, ref insurer, ref billingNodes, ref XmlNS);
                return PrepareManifest(ref zipAttachment, ref msgCtrlId, ref domain, ref partner, ref insurer, ref billingNodes, ref XmlNS, ref cert);
            }
            catch (Exception ex)
            {
                Utils.writeEventLog(ex.Message, EventLogEntryType.Error);
                throw new Exceptions.ManifestException("Napaka pri kreiranju manifest dokumenta!!!", ex);
            }
        }

        /// <summary>
        /// Loads the billing XML and copies name, street, postal code and city from the 'II'
        /// address row into partner and from the 'BY' row into insurer. It also copies the tax and
        /// BPIZD values, then hands back every Racun node for PrepareManifest to turn into invoice
        /// items.
        /// </summary>
        private static void GetManifestValues(ref string xmlAttachment, ref InsuranceEntity partner, ref InsuranceEntity insurer, ref XmlNodeList billingNodes, ref XmlNamespaceManager XmlNS)
        {
            XmlDocument attachment = new XmlDocument();
            // With no resolver, LoadXml fetches no external DTDs or entities that the document
            // references.
            attachment.XmlResolver = null;
            try
            {
                attachment.LoadXml(xmlAttachment);
                // Once parsed, the text is no longer needed; because of the ref chain from
                // GetManifest, this also clears the caller's variable.
                xmlAttachment = null;
                XmlElement root = attachment.DocumentElement;
                XmlNS = new XmlNamespaceManager(attachment.NameTable);
                // XPath has no default namespace, so the root element's namespace is bound to the
                // prefix default, and every query below must use that prefix to match.
                XmlNS.AddNamespace("default", root.NamespaceURI);

                // If no ZavObracun element exists this is null, and the first SelectNodes call
                // below throws; the catch then logs the error and rethrows it.
                XmlNode ZavObracun = root.SelectSingleNode("//default:ZavObracun", XmlNS);

                string xpath = "//default:NazivNaslovPodjetja[default:VrstaPartnerja='II']/default:NazivPartnerja";
                // A path starting with // is evaluated from the document root, not from
                // ZavObracun, and only the first match is read. If nothing matches, nodes[0] gives
                // no node and reading InnerText throws.
                XmlNodeList nodes = ZavObracun.SelectNodes(xpath, XmlNS);
                partner.name = nodes[0].InnerText;

                xpath = "//default:NazivNaslovPodjetja[default:VrstaPartnerja='II']/default:Ulica";
                nodes = ZavObracun.SelectNodes(xpath, XmlNS);
                partner.street = nodes[0].InnerText;

                xpath = "//default:NazivNaslovPodjetja[default:VrstaPartnerja='II']/default:PostnaStevilka";
                nodes = ZavObracun.SelectNodes(xpath, XmlNS);
                partner.postalCode = nodes[0].InnerText;

                xpath = "//default:NazivNaslovPodjetja[default:VrstaPartnerja='II']/default:Kraj";
                nodes = ZavObracun.SelectNodes(xpath, XmlNS);
                partner.city = nodes[0].InnerText;

                // [1] keeps only a PodatkiPodjetja that is the first among its siblings; the BPIZD
                // value comes from its reference row of type 'IT'.
                xpath = "//default:PodatkiPodjetja[1]/default:ReferencniPodatkiPodjetja[default:VrstaPodatkaPodjetja='IT']/default:PodatekPodjetja";
                nodes = ZavObracun.SelectNodes(xpath, XmlNS);
                partner.bpiZd = nodes[0].InnerText;

                // There is no position filter here, so the partner tax number is the first 'VA'
                // row in document order, whichever PodatkiPodjetja holds it.
                xpath = "//default:ReferencniPodatkiPodjetja[default:VrstaPodatkaPodjetja='VA']/default:PodatekPodjetja";
                nodes = ZavObracun.SelectNodes(xpath, XmlNS);
                partner.taxNumber = nodes[0].InnerText;

                xpath = "//default:NazivNaslovPodjetja[default:VrstaPartnerja='BY']/default:NazivPartnerja";
                nodes = ZavObracun.SelectNodes(xpath, XmlNS);
                insurer.name = nodes[0].InnerText;

                xpath = "//default:NazivNaslovPodjetja[default:VrstaPartnerja='BY']/default:Ulica";
                nodes = ZavObracun.SelectNodes(xpath, XmlNS);
                insurer.street = nodes[0].InnerText;

                xpath = "//default:NazivNaslovPodjetja[default:VrstaPartnerja='BY']/default:PostnaStevilka";
                nodes = ZavObracun.SelectNodes(xpath, XmlNS);
                insurer.postalCode = nodes[0].InnerText;

                xpath = "//default:NazivNaslovPodjetja[default:VrstaPartnerja='BY']/default:Kraj";
                nodes = ZavObracun.SelectNodes(xpath, XmlNS);
                insurer.city = nodes[0].InnerText;

                // [2] selects the second PodatkiPodjetja sibling, so the insurer tax number
                // depends on the insurer's data block coming second.
                xpath = "//default:PodatkiPodjetja[2]/default:ReferencniPodatkiPodjetja[default:VrstaPodatkaPodjetja='VA']/default:PodatekPodjetja";
                nodes = ZavObracun.SelectNodes(xpath, XmlNS);
                insurer.taxNumber = nodes[0].InnerText;

                // Returns every Racun node, one per invoice. An empty list is allowed and simply
                // yields no InvoiceItem elements later.
                xpath = "//default:Racun";
                billingNodes = ZavObracun.SelectNodes(xpath, XmlNS);
            }
            catch (Exception ex)
            {
                // Logs here before rethrowing; GetManifest then logs the same failure again and
                // wraps it.
                Utils.writeEventLog(ex.Message, EventLogEntryType.Error);
                throw ex;
            }

            attachment = null;
        }

        /// <summary>
        /// Converts a hex string of any length to decimal digits without a numeric type that could
        /// overflow, as needed for certificate serial numbers. decimals holds base-10 digits, least
        /// significant first, and each hex character multiplies the number by 16 and adds its
        /// value. Trace for "1F": '1' gives [1]; 'F' gives 1*16+15 = 31, i.e. digit 1 with carry 3,
        /// so [1,3], reversed to "31". An empty string returns "0", and a non-hex character makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private static string HexToDecimal(string hex)
        {
            List<int> decimals = new List<int> { 0 };
            foreach (char hexChar in hex)
            {
                int value = Convert.ToInt32(hexChar.ToString(), 16);

                for (int i = 0; i < decimals.Count; i++)
                {
                    // Multiply-and-carry per digit. tmp is at most 9*16+15 = 159, so each carry
                    // stays below 16.
                    int tmp = decimals[i] * 16 + value;
                    decimals[i] = tmp % 10;
                    value = tmp / 10;
                }

                // Carry left over after the top digit becomes new, higher-order digits.
                while (value > 0)
                {
                    decimals.Add(value % 10);
                    value /= 10;
                }
            }

            // Digits are reversed to read most significant first. The list starts with one digit
            // and grows only on carry, so "00FF" still gives "255" with no leading zeros.
            return new string(decimals.Select(d => (char)('0' + d)).Reverse().ToArray());
        }

        /// <summary>
        /// Builds the Envelope document in this order: a header with Domain and
        /// ClientDocumentNumber; an attachedFile Manifest whose single Reference names the zip and
        /// holds its SHA-1 digest; a body whose Invoice holds Partner, Insurer and one InvoiceItem
        /// per Racun node; and a depositorSignature element. The xmlns values are added as ordinary
        /// attributes, not as element namespaces.
        /// </summary>
        private static XmlDocument PrepareManifest(
        ref byte[] zipAttachment,
            ref string msgCtrlId,
            ref string domain,
            ref InsuranceEntity partner,
            ref InsuranceEntity insurer,
            ref XmlNodeList billingNodes,
            ref XmlNamespaceManager XmlNS,
            ref X509Certificate2 cert)
        {
            try
            {
                // The same SHA-1 URI is written for the zip Reference and for the certificate
                // digest, and both digests come from the one SHA1Managed object below. Changing
                // the algorithm therefore means changing this URI and that object together.
                string digestMethodUrl = "http://www.w3.org/2000/09/xmldsig#sha1";
                string xmlDsigNamespace = "http://www.w3.org/2000/09/xmldsig#";
                string zipName = "attachment.zip";
                XmlDocument envelopeDoc = new XmlDocument();

                XmlNode declaration = envelopeDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                envelopeDoc.AppendChild(declaration);

                XmlNode root = envelopeDoc.CreateElement("Envelope");
                XmlAttribute envelopeNamespaceAttribute = envelopeDoc.CreateAttribute("xmlns");
                envelopeNamespaceAttribute.Value = "http://www.zav-zdruzenje.si/pzz_sheme/DocZavObracun_1";
                root.Attributes.Append(envelopeNamespaceAttribute);
                envelopeDoc.AppendChild(root);

                XmlNode header = envelopeDoc.CreateElement("header");
                XmlAttribute headerId = envelopeDoc.CreateAttribute("Id");
                headerId.Value = "header";
                header.Attributes.Append(headerId);
                root.AppendChild(header);

                XmlNode domainElement = envelopeDoc.CreateElement("Domain");
                domainElement.AppendChild(envelopeDoc.CreateTextNode(domain));
                header.AppendChild(domainElement);

                XmlNode clientDocumentNumber = envelopeDoc.CreateElement("ClientDocumentNumber");
                clientDocumentNumber.AppendChild(envelopeDoc.CreateTextNode(msgCtrlId));
                header.AppendChild(clientDocumentNumber);

                // One instance hashes both the zip bytes and the raw certificate bytes; each
                // ComputeHash call starts a fresh hash.
                SHA1Managed sha = new SHA1Managed();

                XmlNode attachedFile = envelopeDoc.CreateElement("attachedFile");
                root.AppendChild(attachedFile);

                XmlNode manifest = envelopeDoc.CreateElement("Manifest");
                XmlAttribute manifestIdAttribute = envelopeDoc.CreateAttribute("Id");
                manifestIdAttribute.Value = "AttachmentManifest";
                manifest.Attributes.Append(manifestIdAttribute);
                XmlAttribute manifestNamespaceAttribute = envelopeDoc.CreateAttribute("xmlns");
                manifestNamespaceAttribute.Value = xmlDsigNamespace;
                manifest.Attributes.Append(manifestNamespaceAttribute);
                attachedFile.AppendChild(manifest);

                XmlNode reference = envelopeDoc.CreateElement("Reference");
                XmlAttribute referenceUriAttribute = envelopeDoc.CreateAttribute("URI");
                // This URI and the ObjectReference in DataObjectFormat inside the signature block
                // both come from zipName, so they always match.
                referenceUriAttribute.Value = zipName;
                reference.Attributes.Append(referenceUriAttribute);
                manifest.AppendChild(reference);

                XmlNode digestMethod = envelopeDoc.CreateElement("DigestMethod");
                XmlAttribute digestMethodAlgorithmAttribute = envelopeDoc.CreateAttribute("Algorithm");
                digestMethodAlgorithmAttribute.Value = digestMethodUrl;
                digestMethod.Attributes.Append(digestMethodAlgorithmAttribute);
                reference.AppendChild(digestMethod);

                XmlNode digestValue = envelopeDoc.CreateElement("DigestValue");
                // Hashes the exact bytes passed in; if the zip is rebuilt after this call, the
                // manifest no longer matches it.
                string digestValue_data = System.Convert.ToBase64String(sha.ComputeHash(zipAttachment));

                digestValue.AppendChild(envelopeDoc.CreateTextNode(digestValue_data));
                reference.AppendChild(digestValue);

                XmlNode body = envelopeDoc.CreateElement("body");
                XmlAttribute bodyIdAttribute = envelopeDoc.CreateAttribute("Id");
                bodyIdAttribute.Value = "body";
                body.Attributes.Append(bodyIdAttribute);
                root.AppendChild(body);

                XmlNode invoice = envelopeDoc.CreateElement("Invoice");
                body.AppendChild(invoice);

                XmlNode partnerElement = envelopeDoc.CreateElement("Partner");
                invoice.AppendChild(partnerElement);

                XmlNode partnerTaxNumber = envelopeDoc.CreateElement("TaxNumber");
                partnerTaxNumber.AppendChild(envelopeDoc.CreateTextNode(partner.taxNumber));
                partnerElement.AppendChild(partnerTaxNumber);

                XmlNode partnerBpiZd = envelopeDoc.CreateElement("BPIZD");
                partnerBpiZd.AppendChild(envelopeDoc.CreateTextNode(partner.bpiZd));
                partnerElement.AppendChild(partnerBpiZd);

                XmlNode partnerName = envelopeDoc.CreateElement("Name");
                partnerName.AppendChild(envelopeDoc.CreateTextNode(partner.name));
                partnerElement.AppendChild(partnerName);

                XmlNode partnerAddress = envelopeDoc.CreateElement("Address");
                partnerAddress.AppendChild(envelopeDoc.CreateTextNode(partner.street));
                partnerElement.AppendChild(partnerAddress);

                XmlNode partnerPostCode = envelopeDoc.CreateElement("PostCode");
                partnerPostCode.AppendChild(envelopeDoc.CreateTextNode(partner.postalCode));
                partnerElement.AppendChild(partnerPostCode);

                XmlNode partnerCity = envelopeDoc.CreateElement("City");
                partnerCity.AppendChild(envelopeDoc.CreateTextNode(partner.city));
                partnerElement.AppendChild(partnerCity);

                XmlNode insurerElement = envelopeDoc.CreateElement("Insurer");
                invoice.AppendChild(insurerElement);

                XmlNode insurerTaxNumber = envelopeDoc.CreateElement("TaxNumber");
                insurerTaxNumber.AppendChild(envelopeDoc.CreateTextNode(insurer.taxNumber));
                insurerElement.AppendChild(insurerTaxNumber);

                XmlNode insurerName = envelopeDoc.CreateElement("Name");
                insurerName.AppendChild(envelopeDoc.CreateTextNode(insurer.name));
                insurerElement.AppendChild(insurerName);

                XmlNode insurerAddress = envelopeDoc.CreateElement("Address");
                insurerAddress.AppendChild(envelopeDoc.CreateTextNode(insurer.street));
                insurerElement.AppendChild(insurerAddress);

                XmlNode insurerPostCode = envelopeDoc.CreateElement("PostCode");
                insurerPostCode.AppendChild(envelopeDoc.CreateTextNode(insurer.postalCode));
                insurerElement.AppendChild(insurerPostCode);

                XmlNode insurerCity = envelopeDoc.CreateElement("City");
                insurerCity.AppendChild(envelopeDoc.CreateTextNode(insurer.city));
                insurerElement.AppendChild(insurerCity);

                // Adds one InvoiceItem per Racun node, in document order.
                for (int i = 0; i < billingNodes.Count; i++)
                {
                    XmlNode invoiceItemElement = envelopeDoc.CreateElement("InvoiceItem");
                    invoice.AppendChild(invoiceItemElement);

                    // The path is relative (no leading //), so only this Racun's own GlavaRacuna
                    // children are searched, and the first one is used.
                    var billingGlava = billingNodes[i].SelectNodes("default:GlavaRacuna", XmlNS)[0];

                    // The string indexer finds a child element by its exact name, prefix included,
                    // so it only matches unprefixed children. A missing child gives null, and
                    // reading InnerText then throws.
                    string numberValue = billingGlava["StevilkaRacuna"].InnerText;
                    XmlNode numberElement = envelopeDoc.CreateElement("Number");
                    numberElement.AppendChild(envelopeDoc.CreateTextNode(numberValue));
                    invoiceItemElement.AppendChild(numberElement);

                    string typeValue = billingGlava["VrstaRacuna"].InnerText;
                    XmlNode typeElement = envelopeDoc.CreateElement("Type");
                    typeElement.AppendChild(envelopeDoc.CreateTextNode(typeValue));
                    invoiceItemElement.AppendChild(typeElement);

                    var billingDatumi = billingNodes[i].SelectNodes("default:DatumiRacuna", XmlNS);

                    // Date codes: '137' becomes Date, the first '263' becomes PeriodStartDate, and
                    // each later '263' becomes PeriodEndDate; other codes are skipped. Example:
                    // rows 137, 263, 263 give Date, PeriodStartDate and PeriodEndDate in that
                    // order, while a third 263 would add a second PeriodEndDate.
                    bool firstFlag = true;

                    for (int j = 0; j < billingDatumi.Count; j++)
                    {
                        var billingDatum = billingDatumi[j];

                        string type = billingDatum["VrstaDatuma"].InnerText;
                        string value = billingDatum["DatumRacuna"].InnerText;

                        if (type == "137")
                        {
                            XmlNode dateElement = envelopeDoc.CreateElement("Date");
                            dateElement.AppendChild(envelopeDoc.CreateTextNode(value));
                            invoiceItemElement.AppendChild(dateElement);
                        }
                        else if (type == "263" && firstFlag == true)
                        {
                            XmlNode periodStartDateElement = envelopeDoc.CreateElement("PeriodStartDate");
                            periodStartDateElement.AppendChild(envelopeDoc.CreateTextNode(value));
                            invoiceItemElement.AppendChild(periodStartDateElement);
                            firstFlag = false;
                        }
                        else if (type == "263" && firstFlag == false)
                        {
                            XmlNode periodEndDateElement = envelopeDoc.CreateElement("PeriodEndDate");
                            periodEndDateElement.AppendChild(envelopeDoc.CreateTextNode(value));
                            invoiceItemElement.AppendChild(periodEndDateElement);
                        }
                    }

                    // Amount codes: '9' writes AmountWithDdv and remembers its value, '86' writes
                    // FinalAmount, and other codes are skipped.
                    var billingZneski = billingNodes[i].SelectNodes("default:PovzetekZneskovRacuna/default:ZneskiRacuna", XmlNS);

                    // With no '86' row, FinalAmount falls back to the last '9' value seen.
                    // Example: rows 9=100.00 and 9=120.00 with no 86 give two AmountWithDdv
                    // elements and FinalAmount 120.00. With neither code, FinalAmount is written
                    // empty.
                    bool finalAmountExists = false;
                    var ZnesekRacunaLastValue = "";

                    for (int j = 0; j < billingZneski.Count; j++)
                    {
                        var billingZnesek = billingZneski[j];

                        string type = billingZnesek["VrstaZneska"].InnerText;
                        string value = billingZnesek["ZnesekRacuna"].InnerText;

                        if (type == "9")
                        {
                            XmlNode amountWithDdvElement = envelopeDoc.CreateElement("AmountWithDdv");
                            amountWithDdvElement.AppendChild(envelopeDoc.CreateTextNode(value));
                            invoiceItemElement.AppendChild(amountWithDdvElement);

                            ZnesekRacunaLastValue = value;
                        }
                        else if (type == "86")
                        {
                            XmlNode finalAmountElement = envelopeDoc.CreateElement("FinalAmount");
                            finalAmountElement.AppendChild(envelopeDoc.CreateTextNode(value));
                            invoiceItemElement.AppendChild(finalAmountElement);
                            finalAmountExists = true;
                        }
                    }
                    // Together with the '86' branch, this guarantees every InvoiceItem at least
                    // one FinalAmount element.
                    if (finalAmountExists == false)
                    {
                        XmlNode finalAmountElement = envelopeDoc.CreateElement("FinalAmount");
                        finalAmountElement.AppendChild(envelopeDoc.CreateTextNode(ZnesekRacunaLastValue));
                        invoiceItemElement.AppendChild(finalAmountElement);
                    }
                }


                // Uses the local time with the machine's UTC offset, taken when the manifest is
                // built, not when it is uploaded.
                string signingTime = System.Xml.XmlConvert.ToString(DateTime.Now, System.Xml.XmlDateTimeSerializationMode.Local);
                string signatureId = "DepositorSignature";
                // The certificate's DER bytes feed both the Base64 X509Certificate and the SHA-1
                // CertDigest, so the two always describe the same certificate.
                byte[] rawCertData = cert.GetRawCertData();
                string certDigest = Convert.ToBase64String(sha.ComputeHash(rawCertData));
                string certificate = Convert.ToBase64String(rawCertData);
                string certIssuerName = System.Security.SecurityElement.Escape(cert.IssuerName.Name);
                // X509Certificate2.SerialNumber is a hex string and is written here in decimal,
                // e.g. "1F" becomes "31".
                string certSerialNumber = HexToDecimal(cert.SerialNumber);
                // Appended after body, so it is the last child of Envelope; its content is set
                // through InnerXml below, which parses the string in the context of this element.
                XmlElement depositorSignature = envelopeDoc.CreateElement("depositorSignature", envelopeDoc.NamespaceURI);
                root.AppendChild(depositorSignature);


                // The signature block is built by string concatenation; the issuer name, the only
                // value that may hold a character like & or <, is escaped for XML.
                depositorSignature.InnerXml = "<Signature Id=\"" + signatureId + "\" xmlns=\"" + xmlDsigNamespace + "\">" +
                    "<KeyInfo>" +
                        "<X509Data>" +
                            "<X509Certificate>" + certificate + "</X509Certificate>" +
                        "</X509Data>" +
                    "</KeyInfo>" +
                    "<Object>" +
                    "<xds:QualifyingProperties xmlns:xds=\"http://uri.etsi.org/01903/v1.1.1#\" Target=\"#" + signatureId + "\">" +
                        "<xds:SignedProperties Id=\"DepositorSignatureSignedProperties\">" +
                            "<xds:SignedSignatureProperties>" +
                                "<xds:SigningTime>" + signingTime + "</xds:SigningTime>" +
                                    "<xds:SigningCertificate>" +
                                    "<xds:Cert>" +
                                        "<xds:CertDigest>" +
                                            "<xds:DigestMethod Algorithm=\"" + digestMethodUrl + "\"/>" +
                                            "<xds:DigestValue>" + certDigest + "</xds:DigestValue>" +
                                        "</xds:CertDigest>" +
                                        "<xds:IssuerSerial>" +
                                            "<X509IssuerName>" + certIssuerName + "</X509IssuerName>" +
                                            "<X509SerialNumber>" + certSerialNumber + "</X509SerialNumber>" +
                                        "</xds:IssuerSerial>" +
                                    "</xds:Cert>" +
                                "</xds:SigningCertificate>" +
                                "<xds:SignaturePolicyIdentifier>" +
                                    "<xds:SignaturePolicyImplied/>" +
                                "</xds:SignaturePolicyIdentifier>" +
                            "</xds:SignedSignatureProperties>" +
                            "<xds:SignedDataObjectProperties>" +
                                "<xds:DataObjectFormat ObjectReference=\"" + zipName + "\">" +
                                    "<xds:MimeType>application/x-zip-compressed</xds:MimeType>" +
                                "</xds:DataObjectFormat>" +
                            "</xds:SignedDataObjectProperties>" +
                        "</xds:SignedProperties>" +
                    "</xds:QualifyingProperties>" +
                "</Object>" +
                "</Signature>";

                return envelopeDoc;
            }
            catch (Exception ex)
            {
                Utils.writeEventLog(ex.Message, EventLogEntryType.Error);
                throw;
            }


        }
        /// <summary>
        /// Packs the XML text into an in-memory zip with one entry named attachment.xml and returns
        /// the whole archive as a byte array. PrepareManifest hashes these bytes, so they must be
        /// the exact bytes that are later sent. Any failure is logged and wrapped in a
        /// ZipException.
        /// </summary>
        public static byte[] MakeZipAttachment(string xmlAttachment)
        {
            try
            {
                // Encoding.Default depends on the runtime and system settings, so the same string
                // can produce different bytes, and a different zip, on different machines.
                byte[] attachmentData = System.Text.Encoding.Default.GetBytes(xmlAttachment);

                MemoryStream memoryStream = new MemoryStream();
                ZipOutputStream zipStream = new ZipOutputStream(memoryStream);
                ZipEntry zipEntry = new ZipEntry("attachment.xml");
                // Turns off Zip64 extensions, so the archive uses only classic zip headers.
                zipStream.UseZip64 = UseZip64.Off;
                zipStream.PutNextEntry(zipEntry);

                zipStream.Write(attachmentData, 0, attachmentData.Length);
                // Finish writes the central directory but leaves the MemoryStream open, so it can
                // still be read back below.
                zipStream.Finish();
                attachmentData = null;
                memoryStream.Position = 0;
                // The zip stream's Length is taken as the archive size, and the int cast limits
                // the copy to what fits in one array.
                byte[] result = new byte[zipStream.Length];
                memoryStream.Read(result, 0, (int)zipStream.Length);
                memoryStream.Close();
                zipStream.Close();
                memoryStream.Dispose();
                zipStream.Dispose();
                return result;
            }
            catch (Exception ex)
            {
                Utils.writeEventLog(ex.Message, EventLogEntryType.Error);
                throw new Exceptions.ZipException("Napaka pri pripravi ZIP datoteke", ex);
            }
        }
    }

}
