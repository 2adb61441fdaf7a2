using eRacunComm.comVisible;
using System;
using System.Security.Cryptography.X509Certificates;

namespace eRacunComm
{
    /// <summary>
    /// The UJPnet B2B web service client as eRacunCommCom calls it.
    /// </summary>
    interface IeRacunWSClient : IDisposable
    {
        string ujpUrl { get; set; }
        /// <summary>
        /// Login returns the string that the other members take as sessionId. Every member except
        /// ujpUrl also takes the certificate.
        /// </summary>
        string Login(string password, X509Certificate2 cert);
        void Logout(string sessionId, X509Certificate2 cert);
        IeRacunCommResultSend SendIclInvoice(string sessionId, string messageId, byte[] envelope, ujpNetService.Attachment[] atts, X509Certificate2 cert, string senderId, string receiverId);
        void Commit(string sessionId, X509Certificate2 Cert, string PacketId, string messageId, string senderId, string receiverId);
        IeRacunCommResultQuery GetInvoicesDelivery(string sessionId, X509Certificate2 Cert, string messageId, string senderId, string receiverId, string accountNo, string taxId, DateTime date);
    }
}
