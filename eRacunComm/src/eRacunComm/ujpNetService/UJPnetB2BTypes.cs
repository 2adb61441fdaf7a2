namespace eRacunComm.ujpNetService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class ACDReportListQuery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.ACDReportListQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class ACDReportQuery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.ACDReportQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class ACDReportsList {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.ACDReportsListBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class AccountsBalance {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.AccountsBalanceBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class AsyncCommitPacketResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CalendarQuery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.CalendarQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CalendarRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.CalendarQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CalendarStatus {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.CalendarStatusBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CashReportList {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.CashReportListBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CashReportListQuery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.CashReportListQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CashReportQuery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.CashReportQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CommitInvoiceResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CommitPCPCalendarResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CommitPDPCalendarResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CommitPacketResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CommitRecipientSubscriptionConfirmationResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CommitRecipientSubscriptionResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CommitReq {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.CommitReqBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class ConfirmInvoiceDeliveryResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class DeliveryNotification {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.DeliveryNotificationBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class DocumentQuery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.DocumentQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class IclInvoice {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.IclInvoiceBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class Invoice {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.InvoiceBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class InvoiceConfirmation {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.InvoiceConfirmationBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class InvoiceStatus {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.InvoiceStatusBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class InvoicesDelivery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.InvoicesDeliveryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class IssuerDailyQuery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.IssuerDailyQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class IssuersChanges {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.IssuersChangesBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class Packet {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.PacketBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class PacketStatus {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.PacketStatusBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class PartReportQuery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.PartReportQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class ReceivedInvoices {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.ReceivedInvoicesBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class RecipientConfirmation {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.RecipientConfirmationBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class RecipientDailyQuery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.RecipientDailyQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class RecipientDocument {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.RecipientDocumentBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class RecipientsChanges {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.RecipientsChangesBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class ReportQuery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.ReportQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class StatusReq {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.StatusReqBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class SubscriptionsDelivery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.SubscriptionsDeliveryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class TransQuery {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05")]
        public eRacunComm.ujpNetService.Header Header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ujpnet.gov.si/B2B/2009/05", Order=0)]
        public eRacunComm.ujpNetService.TransQueryBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ACDReportListQueryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class ACDReportListQueryBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ACDReportQueryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class ACDReportQueryBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ACDReportsListBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class ACDReportsListBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountsBalanceBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class AccountsBalanceBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Attachment", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class Attachment : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Content { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="B2BExpception", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class B2BExpception : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CalendarQueryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CalendarQueryBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CalendarStatusBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CalendarStatusBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CashReportListBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CashReportListBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CashReportListQueryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CashReportListQueryBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CashReportQueryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CashReportQueryBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommitReqBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class CommitReqBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PacketId { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeliveryNotificationBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class DeliveryNotificationBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DetailStatus", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class DetailStatus : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public eRacunComm.ujpNetService.ExecutionStatus Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentQueryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class DocumentQueryBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Header", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class Header : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateSent { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IclInvoiceBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class IclInvoiceBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Envelope { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public eRacunComm.ujpNetService.Attachment[] Attachments { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class InvoiceBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceConfirmationBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class InvoiceConfirmationBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceDelivery", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class InvoiceDelivery : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttachmentId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DeliveryDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryMessage { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public eRacunComm.ujpNetService.DeliveryStatus DeliveryStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DocDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalDocId { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceStatusBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class InvoiceStatusBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public eRacunComm.ujpNetService.ExecutionStatus Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public eRacunComm.ujpNetService.DetailStatus[] Details { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoicesDeliveryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class InvoicesDeliveryBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public eRacunComm.ujpNetService.InvoiceDelivery[] Deliveries { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssuerDailyQueryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class IssuerDailyQueryBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssuersChangesBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class IssuersChangesBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PacketBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class PacketBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PacketStatusBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class PacketStatusBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartReportQueryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class PartReportQueryBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceivedInvoicesBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class ReceivedInvoicesBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecipientConfirmationBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class RecipientConfirmationBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecipientDailyQueryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class RecipientDailyQueryBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecipientDocumentBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class RecipientDocumentBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecipientsChangesBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class RecipientsChangesBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportQueryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class ReportQueryBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusReqBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class StatusReqBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriptionsDeliveryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class SubscriptionsDeliveryBody : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransQueryBody", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public partial class TransQueryBody : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExecutionStatus", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public enum ExecutionStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeliveryStatus", Namespace="http://ujpnet.gov.si/B2B/2009/05")]
    public enum DeliveryStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivered,
    }
}
