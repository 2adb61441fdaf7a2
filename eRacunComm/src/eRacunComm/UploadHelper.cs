using eRacunComm.comVisible;
using eRacunComm.ujpNetService;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml;

namespace eRacunComm
{
    /// <summary>
    /// Builds the envelopes and attachments for UJPnet and the bank package, the zip of a prepared
    /// package, and maps the service's statuses.
    /// </summary>
    class UploadHelper
    {
        private const string eslogNamespace = "urn:eslog:2.00";

        /// <summary>
        /// Party data from the signed invoice (M_INVOIC): name and account of the party with the
        /// given role, "II" for the issuer and "BY" for the buyer.
        /// </summary>
        private static void GetParty(XmlDocument invoice, string role, out string name, out string account)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(invoice.NameTable);
            ns.AddNamespace("e", eslogNamespace);
            XmlNode party = invoice.SelectSingleNode("//e:M_INVOIC/e:G_SG2[e:S_NAD/e:D_3035='" + role + "']", ns);
            if (party == null)
            {
                throw new System.Exception("V računu ni podatkov o partnerju " + role + "!");
            }
            name = party.SelectSingleNode("e:S_NAD/e:C_C080/e:D_3036", ns)?.InnerText;
            account = party.SelectSingleNode("e:S_FII/e:C_C078/e:D_3194", ns)?.InnerText;
        }

        private static XmlDocument LoadInvoice(IeRacunCommInvoiceAttachment document)
        {
            XmlDocument invoice = new XmlDocument();
            invoice.XmlResolver = null;
            invoice.LoadXml(document.ContentString);
            return invoice;
        }

        /// <summary>
        /// The UJP envelope and the SOAP attachments: the signed invoice first, then each additional
        /// attachment. Sender and receiver are the invoice's issuer and buyer; the BICs are their
        /// agents.
        /// </summary>
        internal static void FillEnvelopeAndAttachments(IeRacunCommInvoiceAttachment document, IeRacunCommInvoiceAttachment[] additionalAttachments, string envelopeReceiverBIC, string envelopeSenderBIC, ref ujp.envelope env, ref Attachment[] atts)
        {
            XmlDocument invoice = LoadInvoice(document);
            env = new ujp.envelope();
            env.sender = new ujp.envelopeSender();
            GetParty(invoice, "II", out env.sender.sender_name, out env.sender.sender_identifier);
            env.sender.sender_agent = envelopeSenderBIC;
            env.receiver = new ujp.envelopeReceiver();
            GetParty(invoice, "BY", out env.receiver.receiver_name, out env.receiver.receiver_identifier);
            env.receiver.receiver_agent = envelopeReceiverBIC;

            List<Attachment> list = new List<Attachment>();
            list.Add(new Attachment() { FileName = document.FileName, Content = document.ContentBinary });
            if (additionalAttachments != null)
            {
                foreach (IeRacunCommInvoiceAttachment a in additionalAttachments)
                {
                    list.Add(new Attachment() { FileName = a.FileName, Content = a.ContentBinary });
                }
            }
            atts = list.ToArray();
        }

        /// <summary>
        /// The bank package's envelope: the parties as in the UJP envelope, and the names of the
        /// files that travel with it (the signed invoice and the additional attachments).
        /// </summary>
        internal static void FillPackageEnvelopeAndAttachments(IeRacunCommInvoiceAttachment document, IeRacunCommInvoiceAttachment[] additionalAttachments, string envelopeReceiverBIC, string envelopeSenderBIC, ref banke.envelope env)
        {
            XmlDocument invoice = LoadInvoice(document);
            env = new banke.envelope();
            env.sender = new banke.party() { bic = envelopeSenderBIC };
            GetParty(invoice, "II", out env.sender.name, out env.sender.account);
            env.receiver = new banke.party() { bic = envelopeReceiverBIC };
            GetParty(invoice, "BY", out env.receiver.name, out env.receiver.account);

            List<string> files = new List<string>();
            files.Add(document.FileName);
            if (additionalAttachments != null)
            {
                foreach (IeRacunCommInvoiceAttachment a in additionalAttachments)
                {
                    files.Add(a.FileName);
                }
            }
            env.attachments = files.ToArray();
        }

        /// <summary>
        /// One zip with the envelope, the signed invoice and the attachments, each under its
        /// FileName.
        /// </summary>
        internal static byte[] MakeZip(IeRacunCommInvoiceAttachment envelope, IeRacunCommInvoiceAttachment signedDocument, IeRacunCommInvoiceAttachment[] attachments)
        {
            List<IeRacunCommInvoiceAttachment> files = new List<IeRacunCommInvoiceAttachment>() { envelope, signedDocument };
            if (attachments != null)
            {
                files.AddRange(attachments);
            }
            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    foreach (IeRacunCommInvoiceAttachment file in files)
                    {
                        using (Stream entry = zip.CreateEntry(file.FileName).Open())
                        {
                            entry.Write(file.ContentBinary, 0, file.ContentBinary.Length);
                        }
                    }
                }
                return ms.ToArray();
            }
        }

        internal static IeRacunCommExecutionStatus MapExecutionStatus(ExecutionStatus status)
        {
            return status == ExecutionStatus.OK ? IeRacunCommExecutionStatus.OK : IeRacunCommExecutionStatus.Error;
        }

        internal static IeRacunCommDeliveryStatusType MapDeliveryStatus(DeliveryStatus status)
        {
            return status == DeliveryStatus.Delivered ? IeRacunCommDeliveryStatusType.Delivered : IeRacunCommDeliveryStatusType.Pending;
        }
    }
}
