/*
 * A COM-callable front end to the e-invoice web service client that logs in with an X.509
 * certificate picked by thumbprint, signs invoice XML, sends signed invoices with attachments,
 * commits packets, queries deliveries and logs out. The URL and thumbprint are static, so every
 * instance in the process shares them, while SessionId belongs to one instance. The instance that
 * ran Login must therefore be the one used for Commit, SendSigned, Send, GetInvoicesDelivery and
 * Logout. Login, SignXml, Commit, Logout, SendSigned and GetInvoicesDelivery catch exceptions and
 * report them through handleError as an Error result instead of throwing. Send and Prepare first
 * run SignXml, copy its error details if it fails, and otherwise replace the document's content
 * with the signed XML before handing it on.
 */
using eRacunComm.ujp;
using eRacunComm.ujpNetService;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Schema;

namespace eRacunComm.comVisible
{
    /// <summary>
    /// The fixed Guid is the COM class ID, and ClassInterfaceType.None means COM clients reach the
    /// members only through IeRacunCommCom.
    /// </summary>
    [Guid("986539A8-0C29-44d9-9EE4-AD4CA1A554EF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class eRacunCommCom : IeRacunCommCom
    {

        /// <summary>
        /// A certificate cache shared by all instances, loaded lazily by the Cert getter.
        /// </summary>
        private static System.Security.Cryptography.X509Certificates.X509Certificate2 cert = null;
        /// <summary>
        /// Reloads the certificate only when nothing is cached or the cached thumbprint differs
        /// from Thumbprint. For example, Login with "AB12" loads that certificate, and after Logout
        /// clears Thumbprint the next read loads the default one.
        /// </summary>
        protected static System.Security.Cryptography.X509Certificates.X509Certificate2 Cert
        {
            get
            {
                if ((cert == null) || cert.Thumbprint != Thumbprint)
                {
                    // An empty thumbprint makes the getter take the certificate that the
                    // parameterless GetCertificate returns. It then writes that certificate's
                    // thumbprint back so later reads match the cache and do not reload it.
                    if (string.IsNullOrEmpty(Thumbprint))
                    {
                        //reset cert on empty thumbprint (used by logout)
                        cert = CertClass.GetCertificate();
                        Thumbprint = cert.Thumbprint;
                    }
                    else
                    {
                        cert = CertClass.GetCertificate(Thumbprint);
                    }
                }
                return cert;
            }
        }

        /// <summary>
        /// Set only by Login and copied into every client created afterwards, so a call made before
        /// Login passes a null URL to the client.
        /// </summary>
        protected static string ujpUrl { get; set; }
        protected static string Thumbprint { get; set; }
        /// <summary>
        /// Filled by Login on this instance. Another instance's calls would pass whatever its own
        /// SessionId holds.
        /// </summary>
        protected virtual string SessionId { get; set; }
        private const string CertException = "Podatek o certifikatu je obvezen!";

        private const string attaDir = @"C:\temp";
        private const string ovojnicaXmlFileName16 = "ovojnicaEslog16.xml";
        private const string ovojnicaXmlFileName20 = "ovojnicaEslog20.xml";

        /// <summary>
        /// Overwrites Details with a single entry carrying the exception message, discarding any
        /// details the result already had.
        /// </summary>
        protected void handleError(Exception ex, IeRacunCommResult result)
        {
            result.Status = IeRacunCommExecutionStatus.Error;
            result.Details = new IeRacunCommResultStatus[1]
            {
                new eRacunCommResultStatus()
                {
                    Status = IeRacunCommExecutionStatus.Error,
                    Description = ex.Message
                }
            };
        }

        /// <summary>
        /// Returns the session ID and the thumbprint actually used. When an empty thumbprint is
        /// passed, that is the default certificate's thumbprint chosen by the Cert getter.
        /// </summary>
        public IeRacunCommResultLogin Login(string password, string thumbprint, string sUjpUrl)
        {
            // The URL is stored before the try block, so it changes even when the login fails.
            ujpUrl = sUjpUrl;
            IeRacunCommResultLogin res = new eRacunCommResultLogin();
            IeRacunWSClient client = new eRacunWSClient();
            client.ujpUrl = ujpUrl;
            try
            {
                // Must be assigned before Cert is read so the getter loads the requested
                // certificate.
                Thumbprint = thumbprint;
                SessionId = client.Login(password, Cert);
                res.Status = IeRacunCommExecutionStatus.OK;
                res.SessionID = SessionId;
                res.Thumbprint = Thumbprint;
            }
            catch (Exception ex)
            {
                handleError(ex, res);
                // Clearing the thumbprint makes the next Cert read fall back to the default
                // certificate.
                Thumbprint = "";
            }
            return res;
        }

        /// <summary>
        /// Needs no session, only the current certificate, so it works before Login.
        /// </summary>
        public IeRacunCommResultSign SignXml(string xmlDocument)
        {
            IeRacunCommResultSign res = new eRacunCommResultSign();
            try
            {
                res.SignedXML = Sign.signXml(xmlDocument, Cert);
                res.Status = IeRacunCommExecutionStatus.OK;
            }
            catch (Exception ex)
            {
                handleError(ex, res);
            }
            return res;
        }

        /// <summary>
        /// Uses the SessionId and certificate established by Login on this instance.
        /// </summary>
        public IeRacunCommResult Commit(string PacketId, string messageId, string senderId, string receiverId)
        {
            IeRacunCommResult res = new eRacunCommResult();
            IeRacunWSClient client = new eRacunWSClient();
            client.ujpUrl = ujpUrl;
            try
            {
                client.Commit(SessionId, Cert, PacketId, messageId, senderId, receiverId);
                res.Status = IeRacunCommExecutionStatus.OK;
            }
            catch (Exception ex)
            {
                handleError(ex, res);
            }
            return res;
        }

        public IeRacunCommResult Logout()
        {
            IeRacunCommResult res = new eRacunCommResult();
            IeRacunWSClient client = new eRacunWSClient();
            client.ujpUrl = ujpUrl;
            try
            {
                client.Logout(SessionId, Cert);
                res.Status = IeRacunCommExecutionStatus.OK;
                // Cleared only on success, so a failed logout keeps the current certificate
                // selected.
                Thumbprint = "";
            }
            catch (Exception ex)
            {
                handleError(ex, res);
            }
            return res;
        }

        /// <summary>
        /// Builds the envelope and the attachment array from the already signed document. The
        /// sender and receiver identifiers are read from the built envelope rather than taken
        /// directly from the BIC arguments.
        /// </summary>
        public IeRacunCommResultSend SendSigned(string messageId, string envelopeReceiverBIC, string envelopeSenderBIC, IeRacunCommInvoiceAttachment signedDocument, IeRacunCommInvoiceAttachment[] additionalAttachments)
        {
            IeRacunCommResultSend res = new eRacunCommResultSend();
            IeRacunWSClient client = new eRacunWSClient();
            client.ujpUrl = ujpUrl;

            try
            {
                envelope env = null;
                Attachment[] atts = null;
                UploadHelper.FillEnvelopeAndAttachments(signedDocument, additionalAttachments, envelopeReceiverBIC, envelopeSenderBIC, ref env, ref atts);

                string sender = env.sender.sender_identifier;
                string receiver = env.receiver.receiver_identifier;

                // The envelope is serialized to XML and sent as UTF-8 bytes.
                string print = eRacunSerializer.toXml(env);

                // On success the client's result object replaces res. On an exception res is still
                // the initial empty object, which handleError marks as Error.
                res = client.SendIclInvoice(SessionId, messageId, System.Text.Encoding.UTF8.GetBytes(print), atts, Cert, sender, receiver);
            }
            catch (Exception ex)
            {
                handleError(ex, res);
            }
            return res;
        }

        /// <summary>
        /// Mutates the caller's document, whose ContentString is replaced with the signed XML
        /// before SendSigned runs.
        /// </summary>
        public IeRacunCommResultSend Send(string messageId, string envelopeReceiverBIC, string envelopeSenderBIC, IeRacunCommInvoiceAttachment document, IeRacunCommInvoiceAttachment[] additionalAttachments)
        {
            IeRacunCommResultSend send = new eRacunCommResultSend();
            IeRacunCommResultSign signRes = this.SignXml(document.ContentString);

            if (signRes.Status != IeRacunCommExecutionStatus.OK)
            {
                send.Status = signRes.Status;
                // SignXml only reports a non-OK status through handleError, which always sets
                // Details, so the length read here has an array to work with.
                send.Details = new IeRacunCommResultStatus[signRes.Details.Length];
                int di = 0;
                foreach (var d in signRes.Details)
                {
                    send.Details[di] = d;
                    di++;
                }
                return send;
            }
            document.ContentString = signRes.SignedXML;

            return this.SendSigned(messageId, envelopeReceiverBIC, envelopeSenderBIC, document, additionalAttachments);
        }

        /// <summary>
        /// The client's result replaces res. If the call throws, the initial empty result carries
        /// the error instead.
        /// </summary>
        public IeRacunCommResultQuery GetInvoicesDelivery(string messageId, string senderId, string receiverId, string accountNo,
                                    string taxId, DateTime date)
        {
            IeRacunCommResultQuery res = new eRacunCommResultQuery();
            IeRacunWSClient client = new eRacunWSClient();
            client.ujpUrl = ujpUrl;
            try
            {
                res = client.GetInvoicesDelivery(SessionId, Cert, messageId, senderId, receiverId, accountNo, taxId, date);
            }
            catch (Exception ex)
            {
                handleError(ex, res);
            }
            return res;

        }

        /// <summary>
        /// Signs the document the same way Send does, then delegates to
        /// prepareHelper.PrepareFilesAndReturn with prepareType, not to the private method below.
        /// </summary>
        public IeRacunCommResultPrepare Prepare(string messageId, string envelopeReceiverBIC, string envelopeSenderBIC,
                                    IeRacunCommInvoiceAttachment document, IeRacunCommInvoiceAttachment[] additionalAttachments, string prepareType)
        {
            IeRacunCommResultPrepare prepareFile = new eRacunCommResultPrepare();

            IeRacunCommResultSign signRes = this.SignXml(document.ContentString);

            if (signRes.Status != IeRacunCommExecutionStatus.OK)
            {
                prepareFile.Status = signRes.Status;
                prepareFile.Details = new IeRacunCommResultStatus[signRes.Details.Length];
                int di = 0;
                foreach (var d in signRes.Details)
                {
                    prepareFile.Details[di] = d;
                    di++;
                }
                return prepareFile;
            }
            document.ContentString = signRes.SignedXML;

            return prepareHelper.PrepareFilesAndReturn(messageId, envelopeReceiverBIC, envelopeSenderBIC, document, additionalAttachments, prepareType);
        }

        /// <summary>
        /// Copies the signed document and its attachments into the result and builds an envelope
        /// whose form depends on the sender BIC. It then zips the envelope, the signed document and
        /// the attachments into packet.zip.
        /// </summary>
        private IeRacunCommResultPrepare PrepareFilesAndReturn(string messageId, string envelopeReceiverBIC, string envelopeSenderBIC,
                                    IeRacunCommInvoiceAttachment document, IeRacunCommInvoiceAttachment[] additionalAttachments)
        {
            string env = "";

            IeRacunCommResultPrepare prepareFile = new eRacunCommResultPrepare() { Status = IeRacunCommExecutionStatus.OK };

            try
            {
                prepareFile.SignedERacun = new eRacunCommInvoiceAttachment();
                prepareFile.SignedERacun.ContentBinary = document.ContentBinary;
                prepareFile.SignedERacun.FileName = document.FileName;
                prepareFile.SignedERacun.FileType = document.FileType;
                // Exact, case-sensitive match. A null or unrecognised BIC goes to the default
                // branch.
                switch (envelopeSenderBIC)
                {
                    case "UJPLSI20ICL":
                        if (additionalAttachments != null)
                        {
                            prepareFile.Attachments = new IeRacunCommInvoiceAttachment[additionalAttachments.Length];

                            int ai = 0;
                            foreach (var a in additionalAttachments)
                            {
                                prepareFile.Attachments[ai] = new eRacunCommInvoiceAttachment();
                                prepareFile.Attachments[ai].ContentBinary = a.ContentBinary;
                                prepareFile.Attachments[ai].FileName = a.FileName;
                                prepareFile.Attachments[ai].FileType = a.FileType;
                                ai++;
                            }
                        }

                        // Reused as the file extension, so the envelope is named "envelope.env".
                        env = "env";

                        envelope env1 = null;
                        Attachment[] atts1 = null;
                        UploadHelper.FillEnvelopeAndAttachments(document, additionalAttachments, envelopeReceiverBIC, envelopeSenderBIC, ref env1, ref atts1);

                        // The envelope is stored as an XML string, whereas the document and
                        // attachments are copied through ContentBinary.
                        prepareFile.Envelope = new eRacunCommInvoiceAttachment();
                        prepareFile.Envelope.ContentString = eRacunSerializer.toXml(env1);
                        prepareFile.Envelope.FileName = "envelope." + env;
                        prepareFile.Envelope.FileType = "XML";
                        break;
                    case "UJPLSI2DICL":
                        if (additionalAttachments != null)
                        {
                            prepareFile.Attachments = new IeRacunCommInvoiceAttachment[additionalAttachments.Length];

                            int ai = 0;
                            foreach (var a in additionalAttachments)
                            {
                                prepareFile.Attachments[ai] = new eRacunCommInvoiceAttachment();
                                prepareFile.Attachments[ai].ContentBinary = a.ContentBinary;
                                prepareFile.Attachments[ai].FileName = a.FileName;
                                prepareFile.Attachments[ai].FileType = a.FileType;
                                ai++;
                            }
                        }

                        env = "env";

                        envelope env2 = null;
                        Attachment[] atts2 = null;
                        UploadHelper.FillEnvelopeAndAttachments(document, additionalAttachments, envelopeReceiverBIC, envelopeSenderBIC, ref env2, ref atts2);

                        prepareFile.Envelope = new eRacunCommInvoiceAttachment();
                        prepareFile.Envelope.ContentString = eRacunSerializer.toXml(env2);
                        prepareFile.Envelope.FileName = "envelope." + env;
                        prepareFile.Envelope.FileType = "XML";
                        break;
                    default:
                        if (additionalAttachments != null)
                        {
                            var add = new List<IeRacunCommInvoiceAttachment>(additionalAttachments);
                            // Walks backwards so a removal does not shift the items still to be
                            // visited. For example, [PDF, HTML, HTML] becomes [PDF] after i=2 and
                            // i=1 are removed and i=0 is kept.
                            for (int i = add.Count - 1; i >= 0; i--)
                            {
                                // The comparison is case-sensitive, so a FileType of "html" is
                                // kept.
                                if (add[i].FileType == "HTML")
                                {
                                    add.Remove(add[i]);
                                }
                            }
                            // If every attachment was HTML, this yields an empty array rather than
                            // null, so Attachments below gets length zero.
                            additionalAttachments = add.ToArray();
                        }

                        if (additionalAttachments != null)
                        {
                            prepareFile.Attachments = new IeRacunCommInvoiceAttachment[additionalAttachments.Length];

                            int ai = 0;
                            foreach (var a in additionalAttachments)
                            {
                                prepareFile.Attachments[ai] = new eRacunCommInvoiceAttachment();
                                prepareFile.Attachments[ai].ContentBinary = a.ContentBinary;
                                prepareFile.Attachments[ai].FileName = a.FileName;
                                prepareFile.Attachments[ai].FileType = a.FileType;
                                ai++;
                            }
                        }

                        env = "INV";

                        // The default branch builds a package of type einvoice stamped with the
                        // local time instead of the plain envelope used by the two BICs above.
                        eRacunComm.banke.package env3 = new eRacunComm.banke.package();
                        env3.pkg_type = eRacunComm.banke.packagePkg_type.einvoice;
                        env3.timestamp = DateTime.Now;
                        // A one-slot array whose single element is filled through the ref
                        // argument.
                        env3.envelope = new eRacunComm.banke.envelope[1];

                        UploadHelper.FillPackageEnvelopeAndAttachments(document, additionalAttachments, envelopeReceiverBIC, envelopeSenderBIC, ref env3.envelope[0]);

                        prepareFile.Envelope = new eRacunCommInvoiceAttachment();
                        prepareFile.Envelope.ContentString = eRacunSerializer.toXml(env3);
                        prepareFile.Envelope.FileName = "envelope." + env;
                        prepareFile.Envelope.FileType = "XML";
                        break;
                }


                prepareFile.Zipped = new eRacunCommInvoiceAttachment();
                prepareFile.Zipped.FileName = "packet.zip";
                prepareFile.Zipped.FileType = "zip";
                // Attachments is still null here when no additional attachments were passed.
                prepareFile.Zipped.ContentBinary = UploadHelper.MakeZip(prepareFile.Envelope, prepareFile.SignedERacun, prepareFile.Attachments);


            }
            catch (Exception ex)
            {
                // The status starts as OK and becomes Error here. Fields filled before the failure
                // remain in the returned result.
                handleError(ex, prepareFile);
            }
            return prepareFile;
        }

    }

}
