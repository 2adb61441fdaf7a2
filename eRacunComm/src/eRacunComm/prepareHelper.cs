/*
 * Builds the files for an e-invoice upload without sending them: a copy of the signed document,
 * copies of the extra attachments, an XML envelope, and a zip holding all of these.
 * PrepareFilesAndReturn is the entry point. It chooses the UJP path, used for three fixed sender
 * BICs when prepareType is not "2", or the bank path. UJPPrepare fills a ujp.envelope and names
 * the file "OVOJNICA.xml" or "envelope.env". BanksPrepare drops HTML attachments and wraps a banke
 * envelope in a package. Both paths write into the same resPrepare object, and the zip is built
 * afterwards from its Envelope, SignedERacun and Attachments.
 */
using eRacunComm.banke;
using System;
using System.Collections.Generic;
using eRacunComm.ujp;
using eRacunComm.ujpNetService;
using eRacunComm.comVisible;

namespace eRacunComm
{
    class prepareHelper
    {
        internal static void BanksPrepare(string envelopeReceiverBIC, string envelopeSenderBIC, IeRacunCommInvoiceAttachment document, ref IeRacunCommInvoiceAttachment[] additionalAttachments, ref string envelopeFileType, IeRacunCommResultPrepare resPrepare, string prepareType)
        {

            //Sorting out HTML 
            if (additionalAttachments != null)
            {
                List<IeRacunCommInvoiceAttachment> listAttachments = new List<IeRacunCommInvoiceAttachment>(additionalAttachments);
                // Going from the end to the start keeps the indexes of items not yet checked valid
                // while items are removed.
                for (int i = listAttachments.Count - 1; i >= 0; i--)
                {
                    if (listAttachments[i].FileType == "HTML")
                    {
                        listAttachments.Remove(listAttachments[i]);
                    }
                }
                // Because additionalAttachments is passed by ref, the caller's variable now points
                // to the filtered array without HTML files.
                additionalAttachments = listAttachments.ToArray();
            }
            // The attachment copies and the envelope both use the filtered array, so HTML files
            // appear in neither.
            GetAttachments(additionalAttachments, resPrepare);
            // PrepareFilesAndReturn passes "1" when its prepareType is "2", which gives "env"; any
            // other value, such as "3", gives "INV".
            if (prepareType == "1")
            {
                envelopeFileType = "env";
            }
            else
            {
                envelopeFileType = "INV";
            }

            package pacHal = PreparePackage();
            // PreparePackage leaves the single envelope slot empty, so it is passed by ref for
            // this call to set before the package is serialized.
            UploadHelper.FillPackageEnvelopeAndAttachments(document, additionalAttachments, envelopeReceiverBIC, envelopeSenderBIC, ref pacHal.envelope[0]);
            GetBankeEnvelope(envelopeFileType, resPrepare, pacHal);
        }

        /// <summary>
        /// Copies only ContentBinary, FileName and FileType into new objects. A null array leaves
        /// resPrepare.Attachments untouched, while an empty array gives an empty Attachments array.
        /// </summary>
        internal static void GetAttachments(IeRacunCommInvoiceAttachment[] additionalAttachments, IeRacunCommResultPrepare resPrepare)
        {
            if (additionalAttachments != null)
            {
                resPrepare.Attachments = new IeRacunCommInvoiceAttachment[additionalAttachments.Length];
                int index = 0;
                foreach (IeRacunCommInvoiceAttachment att in additionalAttachments)
                {
                    resPrepare.Attachments[index] = new eRacunCommInvoiceAttachment();
                    resPrepare.Attachments[index].ContentBinary = att.ContentBinary;
                    resPrepare.Attachments[index].FileName = att.FileName;
                    resPrepare.Attachments[index].FileType = att.FileType;
                    index++;
                }
            }
        }

        private static void GetBankeEnvelope(string envelopeFileType, IeRacunCommResultPrepare resPrepare, package pacHal)
        {
            resPrepare.Envelope = new eRacunCommInvoiceAttachment();
            // The whole package is serialized, not just the envelope, so the package type and
            // timestamp set in PreparePackage are part of the XML.
            resPrepare.Envelope.ContentString = eRacunSerializer.toXml(pacHal);
            // The extension comes from BanksPrepare, so the name is "envelope.env" or
            // "envelope.INV", while FileType is "XML" in both cases.
            resPrepare.Envelope.FileName = "envelope." + envelopeFileType;
            resPrepare.Envelope.FileType = "XML";
        }

        private static void GetUjpEnvelope(IeRacunCommResultPrepare resPrepare, string envelopeFileType, ujp.envelope env)
        {
            resPrepare.Envelope = new eRacunCommInvoiceAttachment();
            resPrepare.Envelope.ContentString = eRacunSerializer.toXml(env);
            // Only the GORESI2XXXX sender gets "xml" from UJPPrepare, so that sender gets
            // "OVOJNICA.xml" and the other UJP senders get "envelope.env".
            if(envelopeFileType == "xml")
                resPrepare.Envelope.FileName = "OVOJNICA." + envelopeFileType;
            else
                resPrepare.Envelope.FileName = "envelope." + envelopeFileType;
            resPrepare.Envelope.FileType = "XML";
        }

        /// <summary>
        /// Preparing the file for uploads, without sending to eRacun, return files
        /// </summary>
        internal static IeRacunCommResultPrepare PrepareFilesAndReturn(string messageId, string envelopeReceiverBIC, string envelopeSenderBIC, IeRacunCommInvoiceAttachment document, IeRacunCommInvoiceAttachment[] additionalAttachments, string prepareType)
        {
            string envelopeFileType = "";
            IeRacunCommResultPrepare resPrepare = new eRacunCommResultPrepare();            
            // Nothing later in this method changes Status, so a failure shows up as an exception
            // from a called helper, not as a different status.
            resPrepare.Status = IeRacunCommExecutionStatus.OK;
            // These two are filled only by UJPPrepare through ref and are not used again after
            // that call.
            ujpNetService.Attachment[] attachmentsSoap = null;
            ujp.envelope envUjp = null;

            // The signed document is copied field by field; a null document makes this step throw
            // before any envelope is built.
            resPrepare.SignedERacun = new eRacunCommInvoiceAttachment();
            resPrepare.SignedERacun.ContentBinary = document.ContentBinary;
            resPrepare.SignedERacun.FileName = document.FileName;
            resPrepare.SignedERacun.FileType = document.FileType;

            // prepareType "2" skips the BIC check and always takes the bank path with type "1".
            // Otherwise the three UJP BICs use UJPPrepare and every other BIC uses BanksPrepare.
            if (prepareType != "2")
                switch (envelopeSenderBIC)
                {
                    case "UJPLSI20ICL":
                        UJPPrepare(envelopeReceiverBIC, envelopeSenderBIC, document, additionalAttachments, ref envelopeFileType, resPrepare, ref attachmentsSoap, ref envUjp);
                        resPrepare.Zipped = new eRacunCommInvoiceAttachment();
                        resPrepare.Zipped.FileName = "packet.zip";
                        resPrepare.Zipped.FileType = "zip";
                        // Attachments can still be null here when no additional attachments were
                        // given, because GetAttachments leaves the field unset in that case.
                        resPrepare.Zipped.ContentBinary = UploadHelper.MakeZip(resPrepare.Envelope, resPrepare.SignedERacun, resPrepare.Attachments);
                        return resPrepare;

                    case "UJPLSI2DICL":
                        UJPPrepare(envelopeReceiverBIC, envelopeSenderBIC, document, additionalAttachments, ref envelopeFileType, resPrepare, ref attachmentsSoap, ref envUjp);
                        resPrepare.Zipped = new eRacunCommInvoiceAttachment();
                        resPrepare.Zipped.FileName = "packet.zip";
                        resPrepare.Zipped.FileType = "zip";
                        resPrepare.Zipped.ContentBinary = UploadHelper.MakeZip(resPrepare.Envelope, resPrepare.SignedERacun, resPrepare.Attachments);
                        return resPrepare;

                    case "GORESI2XXXX":
                        UJPPrepare(envelopeReceiverBIC, envelopeSenderBIC, document, additionalAttachments, ref envelopeFileType, resPrepare, ref attachmentsSoap,ref envUjp);
                        resPrepare.Zipped = new eRacunCommInvoiceAttachment();
                        resPrepare.Zipped.FileName = "packet.zip";
                        resPrepare.Zipped.FileType = "zip";
                        resPrepare.Zipped.ContentBinary = UploadHelper.MakeZip(resPrepare.Envelope, resPrepare.SignedERacun, resPrepare.Attachments);
                        return resPrepare;

                    default:
                        BanksPrepare(envelopeReceiverBIC, envelopeSenderBIC, document, ref additionalAttachments, ref envelopeFileType, resPrepare, prepareType);
                        resPrepare.Zipped = new eRacunCommInvoiceAttachment();
                        resPrepare.Zipped.FileName = "packet.zip";
                        resPrepare.Zipped.FileType = "zip";
                        resPrepare.Zipped.ContentBinary = UploadHelper.MakeZip(resPrepare.Envelope, resPrepare.SignedERacun, resPrepare.Attachments);
                        return resPrepare;
                }
            else
            {
                BanksPrepare(envelopeReceiverBIC, envelopeSenderBIC, document, ref additionalAttachments, ref envelopeFileType, resPrepare, "1");
                resPrepare.Zipped = new eRacunCommInvoiceAttachment();
                resPrepare.Zipped.FileName = "packet.zip";
                resPrepare.Zipped.FileType = "zip";
                resPrepare.Zipped.ContentBinary = UploadHelper.MakeZip(resPrepare.Envelope, resPrepare.SignedERacun, resPrepare.Attachments);
            }
            // Only the prepareType "2" branch reaches this line; every switch case returns
            // earlier.
            return resPrepare;

        }

        /// <summary>
        /// Timestamp uses local time. The envelope array holds one slot, which is null until
        /// BanksPrepare fills it.
        /// </summary>
        internal static package PreparePackage()
        {
            return new package()
            {
                pkg_type = banke.packagePkg_type.einvoice,
                timestamp = DateTime.Now,
                envelope = new banke.envelope[1]
            };
        }

        internal static void UJPPrepare(string envelopeReceiverBIC, string envelopeSenderBIC, IeRacunCommInvoiceAttachment document, IeRacunCommInvoiceAttachment[] additionalAttachments, ref string envelopeFileType, IeRacunCommResultPrepare resPrepare, ref ujpNetService.Attachment[] atts, ref ujp.envelope env)
        {
            
            // Unlike the bank path, HTML attachments are not removed here, so every passed
            // attachment is copied and sent to FillEnvelopeAndAttachments.
            GetAttachments(additionalAttachments, resPrepare);
            // koveritev v UJP xsd envelope65/ envelope84
            if(envelopeSenderBIC == "GORESI2XXXX")
                envelopeFileType = "xml";
            else
                envelopeFileType = "env";
            // env and atts are passed by ref so the filled UJP envelope and SOAP attachments reach
            // PrepareFilesAndReturn; only env is used afterwards, to serialize the envelope.
            UploadHelper.FillEnvelopeAndAttachments(document, additionalAttachments, envelopeReceiverBIC, envelopeSenderBIC, ref env, ref atts);

            GetUjpEnvelope(resPrepare, envelopeFileType, env);
        }

    }
}
