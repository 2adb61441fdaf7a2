using System;
using System.Runtime.InteropServices;

namespace eRacunComm.comVisible
{
    /// <summary>
    /// COM clients bind to this interface by this GUID; it holds the public methods of
    /// eRacunCommCom.
    /// </summary>
    [Guid("47652F61-28EF-4544-8A30-73EDDAC4A897")]
    [ComVisible(true)]
    public interface IeRacunCommCom
    {
        /// <summary>
        /// Login stores the URL and thumbprint for every instance, but the session id only on the
        /// instance it was called on. Later calls must use that instance.
        /// </summary>
        IeRacunCommResultLogin Login(string password, string thumbprint, string sUjpUrl);
        IeRacunCommResultSign SignXml(string xmlDocument);
        IeRacunCommResult Commit(string PacketId, string messageId, string senderId, string receiverId);
        IeRacunCommResult Logout();
        IeRacunCommResultSend SendSigned(string messageId, string envelopeReceiverBIC, string envelopeSenderBIC, IeRacunCommInvoiceAttachment signedDocument, IeRacunCommInvoiceAttachment[] additionalAttachments);
        /// <summary>
        /// Send first signs document.ContentString, then continues as SendSigned does.
        /// </summary>
        IeRacunCommResultSend Send(string messageId, string envelopeReceiverBIC, string envelopeSenderBIC, IeRacunCommInvoiceAttachment document, IeRacunCommInvoiceAttachment[] additionalAttachments);
        IeRacunCommResultQuery GetInvoicesDelivery(string messageId, string senderId, string receiverId, string accountNo, string taxId, DateTime date);
        IeRacunCommResultPrepare Prepare(string messageId, string envelopeReceiverBIC, string envelopeSenderBIC, IeRacunCommInvoiceAttachment document, IeRacunCommInvoiceAttachment[] additionalAttachments, string prepareType);
    }
}
