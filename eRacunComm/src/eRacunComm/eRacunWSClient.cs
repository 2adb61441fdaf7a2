using eRacunComm.comVisible;
using eRacunComm.ujpNetService;
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.ServiceModel;

namespace eRacunComm
{
    class eRacunWSClient : IeRacunWSClient
    {

        /// <summary>
        /// Used to lift every binding and reader quota, so large envelopes with attachments are not
        /// rejected by default limits.
        /// </summary>
        const int maxInt = Int32.MaxValue;

        private UJPnetB2BClient _ws;

        public void Dispose()
        {
            // Closing a faulted channel throws, so a faulted client is aborted instead.
            if (_ws != null)
            {
                if (_ws.State == CommunicationState.Faulted)
                    _ws.Abort();
                else
                    _ws.Close();
                _ws = null;
            }
        }

        /// <summary>
        /// UJPnet webservice url
        /// </summary>
        public string ujpUrl { get; set; }

        /// <summary>
        /// Consumeable web service
        /// </summary>
        protected virtual UJPnetB2BClient ws
        {
            get
            {
                // A client that is closing, closed or faulted cannot be reused, so a fresh one is
                // built with the same binding on the next access.
                if (_ws == null
                    || _ws.State == CommunicationState.Closed
                    || _ws.State == CommunicationState.Closing
                    || _ws.State == CommunicationState.Faulted)
                {
                    // Process-wide setting: this affects every HTTP connection in the AppDomain,
                    // not only this client.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    BasicHttpBinding binding = new BasicHttpBinding();
                    // Transport security with certificate credentials means the certificate must
                    // be set on ClientCredentials before the first call opens the channel.
                    binding.Security.Mode = BasicHttpSecurityMode.Transport;
                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                    binding.MaxReceivedMessageSize = maxInt;
                    binding.ReaderQuotas.MaxArrayLength = maxInt;
                    binding.ReaderQuotas.MaxBytesPerRead = maxInt;
                    binding.ReaderQuotas.MaxDepth = maxInt;
                    binding.ReaderQuotas.MaxNameTableCharCount = maxInt;
                    binding.ReaderQuotas.MaxStringContentLength = maxInt;

                    EndpointAddress endpoint = null;
                    // Empty or null ujpUrl falls back to the beta endpoint.
                    if (string.IsNullOrEmpty(this.ujpUrl))
                    {
                        endpoint = new EndpointAddress("https://betaujpnet.ujp.gov.si/b2b/service.svc");
                    }
                    else
                    {
                        endpoint = new EndpointAddress(this.ujpUrl);
                    }
                    _ws = new UJPnetB2BClient(binding, endpoint);
                }

                return _ws;
            }
        }

        /// <summary>
        /// Starts new session with web service
        /// </summary>
        /// <param name="cert">X509 certificate used for autorization</param>
        /// <returns>The session Id</returns>
        public string Login(string password, X509Certificate2 cert)
        {
            // Every operation assigns the certificate while the client is not yet opened, because
            // the getter may have just created a new client without one; once the channel is open
            // its credentials are read-only.
            if (ws.State == CommunicationState.Created)
                ws.ClientCredentials.ClientCertificate.Certificate = cert;
            return ws.Login(password);
        }

        /// <summary>
        /// Ends the session on web service
        /// </summary>
        /// <param name="sessionId">The ID of running session</param>
        /// <param name="cert">X509 certificate used for autorization</param>
        public void Logout(string sessionId, X509Certificate2 cert)
        {
            if (ws.State == CommunicationState.Created)
                ws.ClientCredentials.ClientCertificate.Certificate = cert;
            ws.Logout(sessionId);
        }

        /// <summary>
        /// Sends invoice to web service
        /// </summary>
        /// <param name="sessionId">The ID of running session</param>
        /// <param name="messageId">The message Id</param>
        /// <param name="envelope">File content</param>
        /// <param name="atts">Attachments to XML invoice</param>
        /// <param name="cert">X509 certificate used for autorization</param>
        /// <returns>Invoice status</returns>
        public IeRacunCommResultSend SendIclInvoice(string sessionId, string messageId, byte[] envelope, ujpNetService.Attachment[] atts, X509Certificate2 cert, string senderId, string receiverId)
        {
            IeRacunCommResultSend result = new eRacunCommResultSend();

            if (ws.State == CommunicationState.Created)
                ws.ClientCredentials.ClientCertificate.Certificate = cert;

            Header header = new Header();
            header.SessionId = sessionId;
            header.MessageId = messageId;
            header.SenderId = senderId;
            header.ReceiverId = receiverId;
            // Local time, not UTC, is sent in the header.
            header.DateSent = DateTime.Now;

            IclInvoiceBody body = new IclInvoiceBody();
            body.Envelope = envelope;
            body.Attachments = atts;

            // The header is passed by reference, so the service may rewrite it; the updated header
            // is not read afterwards.
            InvoiceStatusBody statusBody = ws.SendIclInvoice(ref header, body);

            result.InvoiceId = statusBody.InvoiceId;
            result.SenderId = senderId;
            result.ReceiverId = receiverId;

            // Overall status and each detail status are mapped separately through the same helper.
            result.Status = UploadHelper.MapExecutionStatus(statusBody.Status);

            // A null Details array from the service throws NullReferenceException here.
            result.Details = new IeRacunCommResultStatus[statusBody.Details.Length];
            for (int i = 0; i < statusBody.Details.Length; i++)
            {
                DetailStatus ds = statusBody.Details[i];

                result.Details[i] = new eRacunCommResultStatus();
                result.Details[i].Status = UploadHelper.MapExecutionStatus(ds.Status);
                result.Details[i].Description = ds.Description;
            }

            return result;
        }


        /// <summary>
        /// Confirms that received items are delivered successfully
        /// </summary>
        /// <param name="sessionId">The ID of running session</param>
        /// <param name="Cert">X509 certificate used for autorization</param>
        /// <param name="messageId">The message Id</param>
        public void Commit(string sessionId, X509Certificate2 Cert, string PacketId, string messageId, string senderId, string receiverId)
        {
            if (ws.State == CommunicationState.Created)
                ws.ClientCredentials.ClientCertificate.Certificate = Cert;

            Header header = new Header();
            header.SessionId = sessionId;
            header.MessageId = messageId;
            header.SenderId = senderId;
            header.ReceiverId = receiverId;
            header.DateSent = DateTime.Now;

            CommitReqBody body = new CommitReqBody();
            body.PacketId = PacketId;
            ws.CommitInvoice(header, body);
        }

        /// <summary>
        /// Gets the list of received or sent items from web service
        /// </summary>
        /// <param name="sessionId">The ID of running session</param>
        /// <param name="Cert">X509 certificate used for autorization</param>
        /// <param name="messageId">The message Id</param>
        /// <param name="taxId">The local tax Id for calling party</param>
        /// <param name="date">The date when query is run</param>
        /// <returns>List of items</returns>
        public IeRacunCommResultQuery GetInvoicesDelivery(string sessionId, X509Certificate2 Cert, string messageId, string senderId, string receiverId, string accountNo, string taxId, DateTime date)
        {
            IeRacunCommResultQuery result = new eRacunCommResultQuery();

            if (ws.State == CommunicationState.Created)
                ws.ClientCredentials.ClientCertificate.Certificate = Cert;

            Header header = new Header();
            header.SessionId = sessionId;
            header.MessageId = messageId;
            header.SenderId = senderId;
            header.ReceiverId = receiverId;
            header.DateSent = DateTime.Now;

            IssuerDailyQueryBody body = new IssuerDailyQueryBody();

            body.AccountNo = accountNo;
            body.TaxId = taxId;
            body.Date = date;

            InvoicesDeliveryBody query = ws.GetInvoicesDelivery(ref header, body);
            // Status is set to OK without inspecting the response; a failed call surfaces as an
            // exception instead.
            result.Status = IeRacunCommExecutionStatus.OK;

            // A null Deliveries array throws here; an empty one gives an empty result.
            result.queryItems = new eRacunCommResultQueryItem[query.Deliveries.Length];

            int i = 0;
            foreach (InvoiceDelivery d in query.Deliveries)
            {
                result.queryItems[i] = new eRacunCommResultQueryItem();
                result.queryItems[i].AttachmentId = d.AttachmentId;
                result.queryItems[i].DeliveryDate = d.DeliveryDate;
                result.queryItems[i].DeliveryMesage = d.DeliveryMessage;

                result.queryItems[i].deliveryStatusType = UploadHelper.MapDeliveryStatus(d.DeliveryStatus);

                result.queryItems[i].DocDate = d.DocDate;
                result.queryItems[i].DocId = d.DocId;
                result.queryItems[i].ExternalDocId = d.ExternalDocId;

                i++;
            }

            return result;
        }
    }
}
