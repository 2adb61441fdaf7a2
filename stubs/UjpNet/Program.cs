// Stand-in for the UJPnet B2B web service: a WCF ServiceHost over HTTPS serving the operations
// that eRacunWSClient calls, with 002's own message types, and keeping real state in memory.
// Usage: UjpNetStandIn.exe URL PASSWORD   (URL like https://localhost:8443/b2b/service.svc)
using eRacunComm;
using eRacunComm.ujpNetService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;

[ServiceContract(Namespace = "http://ujpnet.gov.si/B2B/2009/05", Name = "IUJPnetB2B")]
public interface IUJPnetB2BStandIn
{
    [OperationContract(Action = UjpNetStandIn.Ns + "Login", ReplyAction = UjpNetStandIn.Ns + "LoginResponse")]
    [FaultContract(typeof(B2BExpception), Action = UjpNetStandIn.Ns + "LoginB2BExpceptionFault", Name = "B2BExpception")]
    string Login(string password);

    [OperationContract(Action = UjpNetStandIn.Ns + "Logout", ReplyAction = UjpNetStandIn.Ns + "LogoutResponse")]
    [FaultContract(typeof(B2BExpception), Action = UjpNetStandIn.Ns + "LogoutB2BExpceptionFault", Name = "B2BExpception")]
    void Logout(string sessionId);

    [OperationContract(Action = UjpNetStandIn.Ns + "SendIclInvoice", ReplyAction = UjpNetStandIn.Ns + "SendIclInvoiceResponse")]
    [FaultContract(typeof(B2BExpception), Action = UjpNetStandIn.Ns + "SendIclInvoiceB2BExpceptionFault", Name = "B2BExpception")]
    InvoiceStatus SendIclInvoice(IclInvoice request);

    [OperationContract(Action = UjpNetStandIn.Ns + "CommitInvoice", ReplyAction = UjpNetStandIn.Ns + "CommitInvoiceResponse")]
    [FaultContract(typeof(B2BExpception), Action = UjpNetStandIn.Ns + "CommitInvoiceB2BExpceptionFault", Name = "B2BExpception")]
    CommitInvoiceResponse CommitInvoice(CommitReq request);

    [OperationContract(Action = UjpNetStandIn.Ns + "GetInvoicesDelivery", ReplyAction = UjpNetStandIn.Ns + "GetInvoicesDeliveryResponse")]
    [FaultContract(typeof(B2BExpception), Action = UjpNetStandIn.Ns + "GetInvoicesDeliveryB2BExpceptionFault", Name = "B2BExpception")]
    InvoicesDelivery GetInvoicesDelivery(IssuerDailyQuery request);
}

[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
public class UjpNetStandIn : IUJPnetB2BStandIn
{
    public const string Ns = "http://ujpnet.gov.si/B2B/2009/05/IUJPnetB2B/";

    class Sent
    {
        public InvoiceDelivery Delivery;
        public string Account, TaxId;
    }

    readonly string password;
    readonly HashSet<string> sessions = new HashSet<string>();
    readonly List<Sent> sent = new List<Sent>();

    public UjpNetStandIn(string password)
    {
        this.password = password;
    }

    static FaultException<B2BExpception> Fault(string message)
    {
        return new FaultException<B2BExpception>(new B2BExpception(), new FaultReason(message));
    }

    void CheckSession(string sessionId)
    {
        if (sessionId == null || !sessions.Contains(sessionId))
            throw Fault("Seja ni veljavna.");
    }

    public string Login(string password)
    {
        if (password != this.password)
            throw Fault("Napačno geslo.");
        string sessionId = Guid.NewGuid().ToString("N");
        sessions.Add(sessionId);
        return sessionId;
    }

    public void Logout(string sessionId)
    {
        CheckSession(sessionId);
        sessions.Remove(sessionId);
    }

    /// <summary>
    /// Keeps the envelope and attachments; the invoice is the first attachment. Each attachment
    /// gets a detail status, Error when it is empty.
    /// </summary>
    public InvoiceStatus SendIclInvoice(IclInvoice request)
    {
        CheckSession(request.Header.SessionId);
        Attachment[] atts = request.Body.Attachments ?? new Attachment[0];
        if (request.Body.Envelope == null || atts.Length == 0)
            throw Fault("Ovojnica in račun sta obvezna.");
        eRacunComm.ujp.envelope env = (eRacunComm.ujp.envelope)eRacunSerializer.FromXml(Encoding.UTF8.GetString(request.Body.Envelope), typeof(eRacunComm.ujp.envelope));

        XmlDocument invoice = new XmlDocument();
        invoice.LoadXml(Encoding.UTF8.GetString(atts[0].Content));
        XmlNamespaceManager ns = new XmlNamespaceManager(invoice.NameTable);
        ns.AddNamespace("e", "urn:eslog:2.00");
        Func<string, string> value = xpath => invoice.SelectSingleNode(xpath, ns)?.InnerText;

        string invoiceId = "ICL-" + (sent.Count + 1).ToString("D6");
        sent.Add(new Sent()
        {
            Account = env.sender.sender_identifier,
            TaxId = value("//e:G_SG2[e:S_NAD/e:D_3035='II']//e:S_RFF/e:C_C506[e:D_1153='VA']/e:D_1154"),
            Delivery = new InvoiceDelivery()
            {
                AttachmentId = invoiceId,
                DeliveryDate = DateTime.Now,
                DeliveryMessage = "Prejeto od " + env.sender.sender_name + " za " + env.receiver.receiver_name,
                DeliveryStatus = DeliveryStatus.Pending,
                DocDate = DateTime.Parse(value("//e:S_DTM/e:C_C507[e:D_2005='137']/e:D_2380") ?? "0001-01-01"),
                DocId = value("//e:S_BGM/e:C_C106/e:D_1004"),
                ExternalDocId = request.Header.MessageId
            }
        });

        DetailStatus[] details = atts.Select(a => new DetailStatus()
        {
            Status = a.Content == null || a.Content.Length == 0 ? ExecutionStatus.Error : ExecutionStatus.OK,
            Description = a.FileName + ": " + (a.Content == null ? 0 : a.Content.Length) + " B"
        }).ToArray();
        return new InvoiceStatus()
        {
            Header = request.Header,
            Body = new InvoiceStatusBody()
            {
                InvoiceId = invoiceId,
                Status = details.Any(d => d.Status == ExecutionStatus.Error) ? ExecutionStatus.Error : ExecutionStatus.OK,
                Details = details
            }
        };
    }

    public CommitInvoiceResponse CommitInvoice(CommitReq request)
    {
        CheckSession(request.Header.SessionId);
        Sent s = sent.FirstOrDefault(i => i.Delivery.AttachmentId == request.Body.PacketId);
        if (s == null)
            throw Fault("Neznan paket: " + request.Body.PacketId);
        s.Delivery.DeliveryStatus = DeliveryStatus.Delivered;
        return new CommitInvoiceResponse();
    }

    /// <summary>
    /// What was sent on the asked day from that account or under that tax number.
    /// </summary>
    public InvoicesDelivery GetInvoicesDelivery(IssuerDailyQuery request)
    {
        CheckSession(request.Header.SessionId);
        IssuerDailyQueryBody q = request.Body;
        return new InvoicesDelivery()
        {
            Header = request.Header,
            Body = new InvoicesDeliveryBody()
            {
                Deliveries = sent.Where(s => (s.Account == q.AccountNo || s.TaxId == q.TaxId) && s.Delivery.DeliveryDate.Date == q.Date.Date)
                    .Select(s => s.Delivery).ToArray()
            }
        };
    }

    static void Main(string[] args)
    {
        BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
        binding.HostNameComparisonMode = HostNameComparisonMode.Exact;
        binding.MaxReceivedMessageSize = int.MaxValue;
        ServiceHost host = new ServiceHost(new UjpNetStandIn(args[1]), new Uri(args[0]));
        host.AddServiceEndpoint(typeof(IUJPnetB2BStandIn), binding, "");
        host.Open();
        Console.WriteLine("UJPnet stand-in listening on " + args[0]);
        Thread.Sleep(Timeout.Infinite);
    }
}
