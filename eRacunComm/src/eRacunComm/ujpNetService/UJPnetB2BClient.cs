namespace eRacunComm.ujpNetService {
    using System.ComponentModel;


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UJPnetB2BClient : System.ServiceModel.ClientBase<eRacunComm.ujpNetService.IUJPnetB2B>, eRacunComm.ujpNetService.IUJPnetB2B {
        
        /// <remarks/>
        public UJPnetB2BClient() {
        }
        
        /// <remarks/>
        public UJPnetB2BClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public UJPnetB2BClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public UJPnetB2BClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public UJPnetB2BClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.ACDReportsList eRacunComm.ujpNetService.IUJPnetB2B.GetACDReportsList(eRacunComm.ujpNetService.ACDReportListQuery request) {
            return base.Channel.GetACDReportsList(request);
        }
        
        public eRacunComm.ujpNetService.ACDReportsListBody GetACDReportsList(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ACDReportListQueryBody Body) {
            eRacunComm.ujpNetService.ACDReportListQuery inValue = new eRacunComm.ujpNetService.ACDReportListQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.ACDReportsList retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetACDReportsList(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetACDReport(eRacunComm.ujpNetService.ACDReportQuery request) {
            return base.Channel.GetACDReport(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetACDReport(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ACDReportQueryBody Body) {
            eRacunComm.ujpNetService.ACDReportQuery inValue = new eRacunComm.ujpNetService.ACDReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetACDReport(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetPDPReportXML(eRacunComm.ujpNetService.ReportQuery request) {
            return base.Channel.GetPDPReportXML(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetPDPReportXML(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ReportQueryBody Body) {
            eRacunComm.ujpNetService.ReportQuery inValue = new eRacunComm.ujpNetService.ReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetPDPReportXML(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetPCPReportXML(eRacunComm.ujpNetService.ReportQuery request) {
            return base.Channel.GetPCPReportXML(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetPCPReportXML(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ReportQueryBody Body) {
            eRacunComm.ujpNetService.ReportQuery inValue = new eRacunComm.ujpNetService.ReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetPCPReportXML(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetKPKReportTXT(eRacunComm.ujpNetService.CalendarQuery request) {
            return base.Channel.GetKPKReportTXT(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetKPKReportTXT(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CalendarQueryBody Body) {
            eRacunComm.ujpNetService.CalendarQuery inValue = new eRacunComm.ujpNetService.CalendarQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetKPKReportTXT(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.InvoiceStatus eRacunComm.ujpNetService.IUJPnetB2B.SendHalcomInvoice(eRacunComm.ujpNetService.Invoice request) {
            return base.Channel.SendHalcomInvoice(request);
        }
        
        public eRacunComm.ujpNetService.InvoiceStatusBody SendHalcomInvoice(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.InvoiceBody Body) {
            eRacunComm.ujpNetService.Invoice inValue = new eRacunComm.ujpNetService.Invoice();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.InvoiceStatus retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).SendHalcomInvoice(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.InvoiceStatus eRacunComm.ujpNetService.IUJPnetB2B.SendIclInvoice(eRacunComm.ujpNetService.IclInvoice request) {
            return base.Channel.SendIclInvoice(request);
        }
        
        public eRacunComm.ujpNetService.InvoiceStatusBody SendIclInvoice(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.IclInvoiceBody Body) {
            eRacunComm.ujpNetService.IclInvoice inValue = new eRacunComm.ujpNetService.IclInvoice();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.InvoiceStatus retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).SendIclInvoice(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.CommitInvoiceResponse eRacunComm.ujpNetService.IUJPnetB2B.CommitInvoice(eRacunComm.ujpNetService.CommitReq request) {
            return base.Channel.CommitInvoice(request);
        }
        
        public void CommitInvoice(eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CommitReqBody Body) {
            eRacunComm.ujpNetService.CommitReq inValue = new eRacunComm.ujpNetService.CommitReq();
            inValue.Header = Header;
            inValue.Body = Body;
            ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).CommitInvoice(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.InvoicesDelivery eRacunComm.ujpNetService.IUJPnetB2B.GetInvoicesDelivery(eRacunComm.ujpNetService.IssuerDailyQuery request) {
            return base.Channel.GetInvoicesDelivery(request);
        }
        
        public eRacunComm.ujpNetService.InvoicesDeliveryBody GetInvoicesDelivery(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.IssuerDailyQueryBody Body) {
            eRacunComm.ujpNetService.IssuerDailyQuery inValue = new eRacunComm.ujpNetService.IssuerDailyQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.InvoicesDelivery retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetInvoicesDelivery(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.RecipientsChanges eRacunComm.ujpNetService.IUJPnetB2B.GetRecipientsChanges(eRacunComm.ujpNetService.IssuerDailyQuery request) {
            return base.Channel.GetRecipientsChanges(request);
        }
        
        public eRacunComm.ujpNetService.RecipientsChangesBody GetRecipientsChanges(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.IssuerDailyQueryBody Body) {
            eRacunComm.ujpNetService.IssuerDailyQuery inValue = new eRacunComm.ujpNetService.IssuerDailyQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.RecipientsChanges retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetRecipientsChanges(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.RecipientDocument eRacunComm.ujpNetService.IUJPnetB2B.GetRecipientChangeDocument(eRacunComm.ujpNetService.DocumentQuery request) {
            return base.Channel.GetRecipientChangeDocument(request);
        }
        
        public eRacunComm.ujpNetService.RecipientDocumentBody GetRecipientChangeDocument(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.DocumentQueryBody Body) {
            eRacunComm.ujpNetService.DocumentQuery inValue = new eRacunComm.ujpNetService.DocumentQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.RecipientDocument retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetRecipientChangeDocument(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.ReceivedInvoices eRacunComm.ujpNetService.IUJPnetB2B.GetReceivedInvoices(eRacunComm.ujpNetService.RecipientDailyQuery request) {
            return base.Channel.GetReceivedInvoices(request);
        }
        
        public eRacunComm.ujpNetService.ReceivedInvoicesBody GetReceivedInvoices(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.RecipientDailyQueryBody Body) {
            eRacunComm.ujpNetService.RecipientDailyQuery inValue = new eRacunComm.ujpNetService.RecipientDailyQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.ReceivedInvoices retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetReceivedInvoices(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Invoice eRacunComm.ujpNetService.IUJPnetB2B.GetReceivedInvoice(eRacunComm.ujpNetService.DocumentQuery request) {
            return base.Channel.GetReceivedInvoice(request);
        }
        
        public eRacunComm.ujpNetService.InvoiceBody GetReceivedInvoice(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.DocumentQueryBody Body) {
            eRacunComm.ujpNetService.DocumentQuery inValue = new eRacunComm.ujpNetService.DocumentQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Invoice retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetReceivedInvoice(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.ConfirmInvoiceDeliveryResponse eRacunComm.ujpNetService.IUJPnetB2B.ConfirmInvoiceDelivery(eRacunComm.ujpNetService.InvoiceConfirmation request) {
            return base.Channel.ConfirmInvoiceDelivery(request);
        }
        
        public void ConfirmInvoiceDelivery(eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.InvoiceConfirmationBody Body) {
            eRacunComm.ujpNetService.InvoiceConfirmation inValue = new eRacunComm.ujpNetService.InvoiceConfirmation();
            inValue.Header = Header;
            inValue.Body = Body;
            ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).ConfirmInvoiceDelivery(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.IssuersChanges eRacunComm.ujpNetService.IUJPnetB2B.GetIssuersChanges(eRacunComm.ujpNetService.CalendarQuery request) {
            return base.Channel.GetIssuersChanges(request);
        }
        
        public eRacunComm.ujpNetService.IssuersChangesBody GetIssuersChanges(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CalendarQueryBody Body) {
            eRacunComm.ujpNetService.CalendarQuery inValue = new eRacunComm.ujpNetService.CalendarQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.IssuersChanges retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetIssuersChanges(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.PacketStatus eRacunComm.ujpNetService.IUJPnetB2B.SentRecipientSubscription(eRacunComm.ujpNetService.RecipientDocument request) {
            return base.Channel.SentRecipientSubscription(request);
        }
        
        public eRacunComm.ujpNetService.PacketStatusBody SentRecipientSubscription(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.RecipientDocumentBody Body) {
            eRacunComm.ujpNetService.RecipientDocument inValue = new eRacunComm.ujpNetService.RecipientDocument();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.PacketStatus retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).SentRecipientSubscription(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.CommitRecipientSubscriptionResponse eRacunComm.ujpNetService.IUJPnetB2B.CommitRecipientSubscription(eRacunComm.ujpNetService.CommitReq request) {
            return base.Channel.CommitRecipientSubscription(request);
        }
        
        public void CommitRecipientSubscription(eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CommitReqBody Body) {
            eRacunComm.ujpNetService.CommitReq inValue = new eRacunComm.ujpNetService.CommitReq();
            inValue.Header = Header;
            inValue.Body = Body;
            ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).CommitRecipientSubscription(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.SubscriptionsDelivery eRacunComm.ujpNetService.IUJPnetB2B.GetRecipientSubscritionsDelivery(eRacunComm.ujpNetService.RecipientDailyQuery request) {
            return base.Channel.GetRecipientSubscritionsDelivery(request);
        }
        
        public eRacunComm.ujpNetService.SubscriptionsDeliveryBody GetRecipientSubscritionsDelivery(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.RecipientDailyQueryBody Body) {
            eRacunComm.ujpNetService.RecipientDailyQuery inValue = new eRacunComm.ujpNetService.RecipientDailyQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.SubscriptionsDelivery retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetRecipientSubscritionsDelivery(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.PacketStatus eRacunComm.ujpNetService.IUJPnetB2B.SentRecipientSubscriptionConfirmation(eRacunComm.ujpNetService.RecipientConfirmation request) {
            return base.Channel.SentRecipientSubscriptionConfirmation(request);
        }
        
        public eRacunComm.ujpNetService.PacketStatusBody SentRecipientSubscriptionConfirmation(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.RecipientConfirmationBody Body) {
            eRacunComm.ujpNetService.RecipientConfirmation inValue = new eRacunComm.ujpNetService.RecipientConfirmation();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.PacketStatus retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).SentRecipientSubscriptionConfirmation(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.CommitRecipientSubscriptionConfirmationResponse eRacunComm.ujpNetService.IUJPnetB2B.CommitRecipientSubscriptionConfirmation(eRacunComm.ujpNetService.CommitReq request) {
            return base.Channel.CommitRecipientSubscriptionConfirmation(request);
        }
        
        public void CommitRecipientSubscriptionConfirmation(eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CommitReqBody Body) {
            eRacunComm.ujpNetService.CommitReq inValue = new eRacunComm.ujpNetService.CommitReq();
            inValue.Header = Header;
            inValue.Body = Body;
            ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).CommitRecipientSubscriptionConfirmation(inValue);
        }
        
        /// <remarks/>
        public void Logout(string sessionId) {
            base.Channel.Logout(sessionId);
        }
        
        /// <remarks/>
        public string Login(string password) {
            return base.Channel.Login(password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.PacketStatus eRacunComm.ujpNetService.IUJPnetB2B.SendPacket(eRacunComm.ujpNetService.Packet request) {
            return base.Channel.SendPacket(request);
        }
        
        public eRacunComm.ujpNetService.PacketStatusBody SendPacket(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.PacketBody Body) {
            eRacunComm.ujpNetService.Packet inValue = new eRacunComm.ujpNetService.Packet();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.PacketStatus retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).SendPacket(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.CommitPacketResponse eRacunComm.ujpNetService.IUJPnetB2B.CommitPacket(eRacunComm.ujpNetService.CommitReq request) {
            return base.Channel.CommitPacket(request);
        }
        
        public void CommitPacket(eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CommitReqBody Body) {
            eRacunComm.ujpNetService.CommitReq inValue = new eRacunComm.ujpNetService.CommitReq();
            inValue.Header = Header;
            inValue.Body = Body;
            ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).CommitPacket(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.DeliveryNotification eRacunComm.ujpNetService.IUJPnetB2B.AsyncSendPacket(eRacunComm.ujpNetService.Packet request) {
            return base.Channel.AsyncSendPacket(request);
        }
        
        public eRacunComm.ujpNetService.DeliveryNotificationBody AsyncSendPacket(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.PacketBody Body) {
            eRacunComm.ujpNetService.Packet inValue = new eRacunComm.ujpNetService.Packet();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.DeliveryNotification retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).AsyncSendPacket(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.AsyncCommitPacketResponse eRacunComm.ujpNetService.IUJPnetB2B.AsyncCommitPacket(eRacunComm.ujpNetService.CommitReq request) {
            return base.Channel.AsyncCommitPacket(request);
        }
        
        public void AsyncCommitPacket(eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CommitReqBody Body) {
            eRacunComm.ujpNetService.CommitReq inValue = new eRacunComm.ujpNetService.CommitReq();
            inValue.Header = Header;
            inValue.Body = Body;
            ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).AsyncCommitPacket(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.PacketStatus eRacunComm.ujpNetService.IUJPnetB2B.AsyncGetPacketStatus(eRacunComm.ujpNetService.StatusReq request) {
            return base.Channel.AsyncGetPacketStatus(request);
        }
        
        public eRacunComm.ujpNetService.PacketStatusBody AsyncGetPacketStatus(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.StatusReqBody Body) {
            eRacunComm.ujpNetService.StatusReq inValue = new eRacunComm.ujpNetService.StatusReq();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.PacketStatus retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).AsyncGetPacketStatus(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetRejectedPacket(eRacunComm.ujpNetService.StatusReq request) {
            return base.Channel.GetRejectedPacket(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetRejectedPacket(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.StatusReqBody Body) {
            eRacunComm.ujpNetService.StatusReq inValue = new eRacunComm.ujpNetService.StatusReq();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetRejectedPacket(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.PacketStatus eRacunComm.ujpNetService.IUJPnetB2B.SendRevocations(eRacunComm.ujpNetService.Packet request) {
            return base.Channel.SendRevocations(request);
        }
        
        public eRacunComm.ujpNetService.PacketStatusBody SendRevocations(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.PacketBody Body) {
            eRacunComm.ujpNetService.Packet inValue = new eRacunComm.ujpNetService.Packet();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.PacketStatus retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).SendRevocations(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.CommitPDPCalendarResponse eRacunComm.ujpNetService.IUJPnetB2B.CommitPDPCalendar(eRacunComm.ujpNetService.CalendarRequest request) {
            return base.Channel.CommitPDPCalendar(request);
        }
        
        public void CommitPDPCalendar(eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CalendarQueryBody Body) {
            eRacunComm.ujpNetService.CalendarRequest inValue = new eRacunComm.ujpNetService.CalendarRequest();
            inValue.Header = Header;
            inValue.Body = Body;
            ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).CommitPDPCalendar(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.CommitPCPCalendarResponse eRacunComm.ujpNetService.IUJPnetB2B.CommitPCPCalendar(eRacunComm.ujpNetService.CalendarRequest request) {
            return base.Channel.CommitPCPCalendar(request);
        }
        
        public void CommitPCPCalendar(eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CalendarQueryBody Body) {
            eRacunComm.ujpNetService.CalendarRequest inValue = new eRacunComm.ujpNetService.CalendarRequest();
            inValue.Header = Header;
            inValue.Body = Body;
            ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).CommitPCPCalendar(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.AccountsBalance eRacunComm.ujpNetService.IUJPnetB2B.GetMissingPDPData(eRacunComm.ujpNetService.CalendarRequest request) {
            return base.Channel.GetMissingPDPData(request);
        }
        
        public eRacunComm.ujpNetService.AccountsBalanceBody GetMissingPDPData(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CalendarQueryBody Body) {
            eRacunComm.ujpNetService.CalendarRequest inValue = new eRacunComm.ujpNetService.CalendarRequest();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.AccountsBalance retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetMissingPDPData(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.CalendarStatus eRacunComm.ujpNetService.IUJPnetB2B.GetCalendarStatus(eRacunComm.ujpNetService.CalendarQuery request) {
            return base.Channel.GetCalendarStatus(request);
        }
        
        public eRacunComm.ujpNetService.CalendarStatusBody GetCalendarStatus(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CalendarQueryBody Body) {
            eRacunComm.ujpNetService.CalendarQuery inValue = new eRacunComm.ujpNetService.CalendarQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.CalendarStatus retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetCalendarStatus(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetTransactions(eRacunComm.ujpNetService.TransQuery request) {
            return base.Channel.GetTransactions(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetTransactions(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.TransQueryBody Body) {
            eRacunComm.ujpNetService.TransQuery inValue = new eRacunComm.ujpNetService.TransQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetTransactions(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetTransactionsZbsXML(eRacunComm.ujpNetService.TransQuery request) {
            return base.Channel.GetTransactionsZbsXML(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetTransactionsZbsXML(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.TransQueryBody Body) {
            eRacunComm.ujpNetService.TransQuery inValue = new eRacunComm.ujpNetService.TransQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetTransactionsZbsXML(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetTransactionsCAMT(eRacunComm.ujpNetService.TransQuery request) {
            return base.Channel.GetTransactionsCAMT(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetTransactionsCAMT(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.TransQueryBody Body) {
            eRacunComm.ujpNetService.TransQuery inValue = new eRacunComm.ujpNetService.TransQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetTransactionsCAMT(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetTransactionsSnglZbsXML(eRacunComm.ujpNetService.TransQuery request) {
            return base.Channel.GetTransactionsSnglZbsXML(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetTransactionsSnglZbsXML(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.TransQueryBody Body) {
            eRacunComm.ujpNetService.TransQuery inValue = new eRacunComm.ujpNetService.TransQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetTransactionsSnglZbsXML(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetTransactionsSnglCAMT(eRacunComm.ujpNetService.TransQuery request) {
            return base.Channel.GetTransactionsSnglCAMT(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetTransactionsSnglCAMT(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.TransQueryBody Body) {
            eRacunComm.ujpNetService.TransQuery inValue = new eRacunComm.ujpNetService.TransQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetTransactionsSnglCAMT(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetDailyReportTKDIS(eRacunComm.ujpNetService.ReportQuery request) {
            return base.Channel.GetDailyReportTKDIS(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetDailyReportTKDIS(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ReportQueryBody Body) {
            eRacunComm.ujpNetService.ReportQuery inValue = new eRacunComm.ujpNetService.ReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetDailyReportTKDIS(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetDailyReportTKIZP(eRacunComm.ujpNetService.ReportQuery request) {
            return base.Channel.GetDailyReportTKIZP(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetDailyReportTKIZP(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ReportQueryBody Body) {
            eRacunComm.ujpNetService.ReportQuery inValue = new eRacunComm.ujpNetService.ReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetDailyReportTKIZP(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetDailyReportZbsXML(eRacunComm.ujpNetService.ReportQuery request) {
            return base.Channel.GetDailyReportZbsXML(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetDailyReportZbsXML(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ReportQueryBody Body) {
            eRacunComm.ujpNetService.ReportQuery inValue = new eRacunComm.ujpNetService.ReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetDailyReportZbsXML(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetDailyReportCAMT(eRacunComm.ujpNetService.ReportQuery request) {
            return base.Channel.GetDailyReportCAMT(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetDailyReportCAMT(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ReportQueryBody Body) {
            eRacunComm.ujpNetService.ReportQuery inValue = new eRacunComm.ujpNetService.ReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetDailyReportCAMT(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetDailyReportSnglCAMT(eRacunComm.ujpNetService.ReportQuery request) {
            return base.Channel.GetDailyReportSnglCAMT(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetDailyReportSnglCAMT(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ReportQueryBody Body) {
            eRacunComm.ujpNetService.ReportQuery inValue = new eRacunComm.ujpNetService.ReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetDailyReportSnglCAMT(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetDailyReportSnglZbsXML(eRacunComm.ujpNetService.ReportQuery request) {
            return base.Channel.GetDailyReportSnglZbsXML(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetDailyReportSnglZbsXML(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ReportQueryBody Body) {
            eRacunComm.ujpNetService.ReportQuery inValue = new eRacunComm.ujpNetService.ReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetDailyReportSnglZbsXML(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetDursFailedTransactionsReportZbsXML(eRacunComm.ujpNetService.ReportQuery request) {
            return base.Channel.GetDursFailedTransactionsReportZbsXML(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetDursFailedTransactionsReportZbsXML(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ReportQueryBody Body) {
            eRacunComm.ujpNetService.ReportQuery inValue = new eRacunComm.ujpNetService.ReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetDursFailedTransactionsReportZbsXML(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetFailedTransactionsZbsXML(eRacunComm.ujpNetService.ReportQuery request) {
            return base.Channel.GetFailedTransactionsZbsXML(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetFailedTransactionsZbsXML(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ReportQueryBody Body) {
            eRacunComm.ujpNetService.ReportQuery inValue = new eRacunComm.ujpNetService.ReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetFailedTransactionsZbsXML(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetFailedTransactionsCAMT(eRacunComm.ujpNetService.ReportQuery request) {
            return base.Channel.GetFailedTransactionsCAMT(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetFailedTransactionsCAMT(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.ReportQueryBody Body) {
            eRacunComm.ujpNetService.ReportQuery inValue = new eRacunComm.ujpNetService.ReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetFailedTransactionsCAMT(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetFailedSddTransactionsPAIN(eRacunComm.ujpNetService.StatusReq request) {
            return base.Channel.GetFailedSddTransactionsPAIN(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetFailedSddTransactionsPAIN(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.StatusReqBody Body) {
            eRacunComm.ujpNetService.StatusReq inValue = new eRacunComm.ujpNetService.StatusReq();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetFailedSddTransactionsPAIN(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetPartReportTKDIS(eRacunComm.ujpNetService.PartReportQuery request) {
            return base.Channel.GetPartReportTKDIS(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetPartReportTKDIS(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.PartReportQueryBody Body) {
            eRacunComm.ujpNetService.PartReportQuery inValue = new eRacunComm.ujpNetService.PartReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetPartReportTKDIS(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetPartReportTKIZP(eRacunComm.ujpNetService.PartReportQuery request) {
            return base.Channel.GetPartReportTKIZP(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetPartReportTKIZP(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.PartReportQueryBody Body) {
            eRacunComm.ujpNetService.PartReportQuery inValue = new eRacunComm.ujpNetService.PartReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetPartReportTKIZP(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetPartReportXML(eRacunComm.ujpNetService.PartReportQuery request) {
            return base.Channel.GetPartReportXML(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetPartReportXML(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.PartReportQueryBody Body) {
            eRacunComm.ujpNetService.PartReportQuery inValue = new eRacunComm.ujpNetService.PartReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetPartReportXML(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetPartReportCAMT(eRacunComm.ujpNetService.PartReportQuery request) {
            return base.Channel.GetPartReportCAMT(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetPartReportCAMT(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.PartReportQueryBody Body) {
            eRacunComm.ujpNetService.PartReportQuery inValue = new eRacunComm.ujpNetService.PartReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetPartReportCAMT(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetDursPartReportXML(eRacunComm.ujpNetService.PartReportQuery request) {
            return base.Channel.GetDursPartReportXML(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetDursPartReportXML(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.PartReportQueryBody Body) {
            eRacunComm.ujpNetService.PartReportQuery inValue = new eRacunComm.ujpNetService.PartReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetDursPartReportXML(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.CashReportList eRacunComm.ujpNetService.IUJPnetB2B.GetCashReportsList(eRacunComm.ujpNetService.CashReportListQuery request) {
            return base.Channel.GetCashReportsList(request);
        }
        
        public eRacunComm.ujpNetService.CashReportListBody GetCashReportsList(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CashReportListQueryBody Body) {
            eRacunComm.ujpNetService.CashReportListQuery inValue = new eRacunComm.ujpNetService.CashReportListQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.CashReportList retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetCashReportsList(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetCashReportTKDIS(eRacunComm.ujpNetService.CashReportQuery request) {
            return base.Channel.GetCashReportTKDIS(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetCashReportTKDIS(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CashReportQueryBody Body) {
            eRacunComm.ujpNetService.CashReportQuery inValue = new eRacunComm.ujpNetService.CashReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetCashReportTKDIS(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetCashReportTKIZP(eRacunComm.ujpNetService.CashReportQuery request) {
            return base.Channel.GetCashReportTKIZP(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetCashReportTKIZP(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CashReportQueryBody Body) {
            eRacunComm.ujpNetService.CashReportQuery inValue = new eRacunComm.ujpNetService.CashReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetCashReportTKIZP(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eRacunComm.ujpNetService.Packet eRacunComm.ujpNetService.IUJPnetB2B.GetCashReportCAMT(eRacunComm.ujpNetService.CashReportQuery request) {
            return base.Channel.GetCashReportCAMT(request);
        }
        
        public eRacunComm.ujpNetService.PacketBody GetCashReportCAMT(ref eRacunComm.ujpNetService.Header Header, eRacunComm.ujpNetService.CashReportQueryBody Body) {
            eRacunComm.ujpNetService.CashReportQuery inValue = new eRacunComm.ujpNetService.CashReportQuery();
            inValue.Header = Header;
            inValue.Body = Body;
            eRacunComm.ujpNetService.Packet retVal = ((eRacunComm.ujpNetService.IUJPnetB2B)(this)).GetCashReportCAMT(inValue);
            Header = retVal.Header;
            return retVal.Body;
        }
    }
}
