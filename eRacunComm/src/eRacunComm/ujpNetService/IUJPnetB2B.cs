namespace eRacunComm.ujpNetService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", ConfigurationName="ujpNetService.IUJPnetB2B")]
    public interface IUJPnetB2B {
        
        // CODEGEN: Generating message contract since the operation GetACDReportsList is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetACDReportsList", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetACDReportsListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetACDReportsListB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.ACDReportsList GetACDReportsList(eRacunComm.ujpNetService.ACDReportListQuery request);
        
        // CODEGEN: Generating message contract since the operation GetACDReport is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetACDReport", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetACDReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetACDReportB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetACDReport(eRacunComm.ujpNetService.ACDReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetPDPReportXML is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPDPReportXML", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPDPReportXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPDPReportXMLB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetPDPReportXML(eRacunComm.ujpNetService.ReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetPCPReportXML is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPCPReportXML", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPCPReportXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPCPReportXMLB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetPCPReportXML(eRacunComm.ujpNetService.ReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetKPKReportTXT is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetKPKReportTXT", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetKPKReportTXTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetKPKReportTXTB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetKPKReportTXT(eRacunComm.ujpNetService.CalendarQuery request);
        
        // CODEGEN: Generating message contract since the operation SendHalcomInvoice is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendHalcomInvoice", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendHalcomInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendHalcomInvoiceB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.InvoiceStatus SendHalcomInvoice(eRacunComm.ujpNetService.Invoice request);
        
        // CODEGEN: Generating message contract since the operation SendIclInvoice is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendIclInvoice", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendIclInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendIclInvoiceB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.InvoiceStatus SendIclInvoice(eRacunComm.ujpNetService.IclInvoice request);
        
        // CODEGEN: Generating message contract since the operation CommitInvoice is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitInvoice", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitInvoiceB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.CommitInvoiceResponse CommitInvoice(eRacunComm.ujpNetService.CommitReq request);
        
        // CODEGEN: Generating message contract since the operation GetInvoicesDelivery is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetInvoicesDelivery", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetInvoicesDeliveryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetInvoicesDeliveryB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.InvoicesDelivery GetInvoicesDelivery(eRacunComm.ujpNetService.IssuerDailyQuery request);
        
        // CODEGEN: Generating message contract since the operation GetRecipientsChanges is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRecipientsChanges", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRecipientsChangesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRecipientsChangesB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.RecipientsChanges GetRecipientsChanges(eRacunComm.ujpNetService.IssuerDailyQuery request);
        
        // CODEGEN: Generating message contract since the operation GetRecipientChangeDocument is neither RPC
        // nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRecipientChangeDocument", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRecipientChangeDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRecipientChangeDocumentB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.RecipientDocument GetRecipientChangeDocument(eRacunComm.ujpNetService.DocumentQuery request);
        
        // CODEGEN: Generating message contract since the operation GetReceivedInvoices is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetReceivedInvoices", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetReceivedInvoicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetReceivedInvoicesB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.ReceivedInvoices GetReceivedInvoices(eRacunComm.ujpNetService.RecipientDailyQuery request);
        
        // CODEGEN: Generating message contract since the operation GetReceivedInvoice is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetReceivedInvoice", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetReceivedInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetReceivedInvoiceB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Invoice GetReceivedInvoice(eRacunComm.ujpNetService.DocumentQuery request);
        
        // CODEGEN: Generating message contract since the operation ConfirmInvoiceDelivery is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/ConfirmInvoiceDelivery", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/ConfirmInvoiceDeliveryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/ConfirmInvoiceDeliveryB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.ConfirmInvoiceDeliveryResponse ConfirmInvoiceDelivery(eRacunComm.ujpNetService.InvoiceConfirmation request);
        
        // CODEGEN: Generating message contract since the operation GetIssuersChanges is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetIssuersChanges", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetIssuersChangesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetIssuersChangesB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.IssuersChanges GetIssuersChanges(eRacunComm.ujpNetService.CalendarQuery request);
        
        // CODEGEN: Generating message contract since the operation SentRecipientSubscription is neither RPC
        // nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SentRecipientSubscription", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SentRecipientSubscriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SentRecipientSubscriptionB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.PacketStatus SentRecipientSubscription(eRacunComm.ujpNetService.RecipientDocument request);
        
        // CODEGEN: Generating message contract since the operation CommitRecipientSubscription is neither
        // RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitRecipientSubscription", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitRecipientSubscriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitRecipientSubscriptionB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.CommitRecipientSubscriptionResponse CommitRecipientSubscription(eRacunComm.ujpNetService.CommitReq request);
        
        // CODEGEN: Generating message contract since the operation GetRecipientSubscritionsDelivery is
        // neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRecipientSubscritionsDelivery", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRecipientSubscritionsDeliveryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRecipientSubscritionsDeliveryB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.SubscriptionsDelivery GetRecipientSubscritionsDelivery(eRacunComm.ujpNetService.RecipientDailyQuery request);
        
        // CODEGEN: Generating message contract since the operation SentRecipientSubscriptionConfirmation is
        // neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SentRecipientSubscriptionConfirmation", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SentRecipientSubscriptionConfirmationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SentRecipientSubscriptionConfirmationB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.PacketStatus SentRecipientSubscriptionConfirmation(eRacunComm.ujpNetService.RecipientConfirmation request);
        
        // CODEGEN: Generating message contract since the operation CommitRecipientSubscriptionConfirmation is
        // neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitRecipientSubscriptionConfirmation", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitRecipientSubscriptionConfirmationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitRecipientSubscriptionConfirmationB2" +
            "BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.CommitRecipientSubscriptionConfirmationResponse CommitRecipientSubscriptionConfirmation(eRacunComm.ujpNetService.CommitReq request);
        
        // CODEGEN: Generating message contract since the operation Logout is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/Logout", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/LogoutB2BExpceptionFault", Name="B2BExpception")]
        void Logout(string sessionId);
        
        // CODEGEN: Generating message contract since the operation Login is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/Login", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/LoginB2BExpceptionFault", Name="B2BExpception")]
        string Login(string password);
        
        // CODEGEN: Generating message contract since the operation SendPacket is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendPacket", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendPacketResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendPacketB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.PacketStatus SendPacket(eRacunComm.ujpNetService.Packet request);
        
        // CODEGEN: Generating message contract since the operation CommitPacket is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitPacket", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitPacketResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitPacketB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.CommitPacketResponse CommitPacket(eRacunComm.ujpNetService.CommitReq request);
        
        // CODEGEN: Generating message contract since the operation AsyncSendPacket is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/AsyncSendPacket", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/AsyncSendPacketResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/AsyncSendPacketB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.DeliveryNotification AsyncSendPacket(eRacunComm.ujpNetService.Packet request);
        
        // CODEGEN: Generating message contract since the operation AsyncCommitPacket is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/AsyncCommitPacket", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/AsyncCommitPacketResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/AsyncCommitPacketB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.AsyncCommitPacketResponse AsyncCommitPacket(eRacunComm.ujpNetService.CommitReq request);
        
        // CODEGEN: Generating message contract since the operation AsyncGetPacketStatus is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/AsyncGetPacketStatus", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/AsyncGetPacketStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/AsyncGetPacketStatusB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.PacketStatus AsyncGetPacketStatus(eRacunComm.ujpNetService.StatusReq request);
        
        // CODEGEN: Generating message contract since the operation GetRejectedPacket is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRejectedPacket", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRejectedPacketResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetRejectedPacketB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetRejectedPacket(eRacunComm.ujpNetService.StatusReq request);
        
        // CODEGEN: Generating message contract since the operation SendRevocations is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendRevocations", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendRevocationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/SendRevocationsB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.PacketStatus SendRevocations(eRacunComm.ujpNetService.Packet request);
        
        // CODEGEN: Generating message contract since the operation CommitPDPCalendar is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitPDPCalendar", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitPDPCalendarResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitPDPCalendarB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.CommitPDPCalendarResponse CommitPDPCalendar(eRacunComm.ujpNetService.CalendarRequest request);
        
        // CODEGEN: Generating message contract since the operation CommitPCPCalendar is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitPCPCalendar", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitPCPCalendarResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/CommitPCPCalendarB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.CommitPCPCalendarResponse CommitPCPCalendar(eRacunComm.ujpNetService.CalendarRequest request);
        
        // CODEGEN: Generating message contract since the operation GetMissingPDPData is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetMissingPDPData", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetMissingPDPDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetMissingPDPDataB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.AccountsBalance GetMissingPDPData(eRacunComm.ujpNetService.CalendarRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCalendarStatus is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCalendarStatus", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCalendarStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCalendarStatusB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.CalendarStatus GetCalendarStatus(eRacunComm.ujpNetService.CalendarQuery request);
        
        // CODEGEN: Generating message contract since the operation GetTransactions is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactions", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetTransactions(eRacunComm.ujpNetService.TransQuery request);
        
        // CODEGEN: Generating message contract since the operation GetTransactionsZbsXML is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsZbsXML", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsZbsXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsZbsXMLB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetTransactionsZbsXML(eRacunComm.ujpNetService.TransQuery request);
        
        // CODEGEN: Generating message contract since the operation GetTransactionsCAMT is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsCAMT", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsCAMTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsCAMTB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetTransactionsCAMT(eRacunComm.ujpNetService.TransQuery request);
        
        // CODEGEN: Generating message contract since the operation GetTransactionsSnglZbsXML is neither RPC
        // nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsSnglZbsXML", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsSnglZbsXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsSnglZbsXMLB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetTransactionsSnglZbsXML(eRacunComm.ujpNetService.TransQuery request);
        
        // CODEGEN: Generating message contract since the operation GetTransactionsSnglCAMT is neither RPC
        // nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsSnglCAMT", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsSnglCAMTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetTransactionsSnglCAMTB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetTransactionsSnglCAMT(eRacunComm.ujpNetService.TransQuery request);
        
        // CODEGEN: Generating message contract since the operation GetDailyReportTKDIS is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportTKDIS", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportTKDISResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportTKDISB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetDailyReportTKDIS(eRacunComm.ujpNetService.ReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetDailyReportTKIZP is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportTKIZP", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportTKIZPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportTKIZPB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetDailyReportTKIZP(eRacunComm.ujpNetService.ReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetDailyReportZbsXML is neither RPC nor
        // document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportZbsXML", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportZbsXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportZbsXMLB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetDailyReportZbsXML(eRacunComm.ujpNetService.ReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetDailyReportCAMT is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportCAMT", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportCAMTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportCAMTB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetDailyReportCAMT(eRacunComm.ujpNetService.ReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetDailyReportSnglCAMT is neither RPC
        // nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportSnglCAMT", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportSnglCAMTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportSnglCAMTB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetDailyReportSnglCAMT(eRacunComm.ujpNetService.ReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetDailyReportSnglZbsXML is neither RPC
        // nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportSnglZbsXML", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportSnglZbsXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDailyReportSnglZbsXMLB2BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetDailyReportSnglZbsXML(eRacunComm.ujpNetService.ReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetDursFailedTransactionsReportZbsXML is
        // neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDursFailedTransactionsReportZbsXML", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDursFailedTransactionsReportZbsXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDursFailedTransactionsReportZbsXMLB2" +
            "BExpceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetDursFailedTransactionsReportZbsXML(eRacunComm.ujpNetService.ReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetFailedTransactionsZbsXML is neither
        // RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetFailedTransactionsZbsXML", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetFailedTransactionsZbsXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetFailedTransactionsZbsXMLB2BExpceptionF" +
            "ault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetFailedTransactionsZbsXML(eRacunComm.ujpNetService.ReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetFailedTransactionsCAMT is neither RPC
        // nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetFailedTransactionsCAMT", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetFailedTransactionsCAMTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetFailedTransactionsCAMTB2BExpceptionFa" +
            "ult", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetFailedTransactionsCAMT(eRacunComm.ujpNetService.ReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetFailedSddTransactionsPAIN is neither
        // RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetFailedSddTransactionsPAIN", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetFailedSddTransactionsPAINResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetFailedSddTransactionsPAINB2BExp" +
            "ceptionFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetFailedSddTransactionsPAIN(eRacunComm.ujpNetService.StatusReq request);
        
        // CODEGEN: Generating message contract since the operation GetPartReportTKDIS is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportTKDIS", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportTKDISResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportTKDISB2BExpceptionFa" +
            "ult", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetPartReportTKDIS(eRacunComm.ujpNetService.PartReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetPartReportTKIZP is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportTKIZP", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportTKIZPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportTKIZPB2BExpceptionFa" +
            "ult", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetPartReportTKIZP(eRacunComm.ujpNetService.PartReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetPartReportXML is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportXML", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportXMLB2BExpceptionFaul" +
            "t", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetPartReportXML(eRacunComm.ujpNetService.PartReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetPartReportCAMT is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportCAMT", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportCAMTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetPartReportCAMTB2BExpceptionFa" +
            "ult", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetPartReportCAMT(eRacunComm.ujpNetService.PartReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetDursPartReportXML is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDursPartReportXML", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDursPartReportXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetDursPartReportXMLB2BExpceptio" +
            "nFault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetDursPartReportXML(eRacunComm.ujpNetService.PartReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetCashReportsList is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportsList", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportsListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportsListB2BExpception" +
            "Fault", Name="B2BExpception")]
        eRacunComm.ujpNetService.CashReportList GetCashReportsList(eRacunComm.ujpNetService.CashReportListQuery request);
        
        // CODEGEN: Generating message contract since the operation GetCashReportTKDIS is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportTKDIS", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportTKDISResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportTKDISB2BExpception" +
            "Fault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetCashReportTKDIS(eRacunComm.ujpNetService.CashReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetCashReportTKIZP is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportTKIZP", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportTKIZPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportTKIZPB2BExpception" +
            "Fault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetCashReportTKIZP(eRacunComm.ujpNetService.CashReportQuery request);
        
        // CODEGEN: Generating message contract since the operation GetCashReportCAMT is neither RPC nor document
        // wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportCAMT", ReplyAction="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportCAMTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(eRacunComm.ujpNetService.B2BExpception), Action="http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/GetCashReportCAMTB2BExpception" +
            "Fault", Name="B2BExpception")]
        eRacunComm.ujpNetService.Packet GetCashReportCAMT(eRacunComm.ujpNetService.CashReportQuery request);
    }
}
