using System;
using System.Runtime.InteropServices;
using System.Text;

namespace eRacunComm.comVisible
{
    #region Enums

    /// <summary>
    /// The numeric values are what COM clients receive, so renumbering these members changes the
    /// meaning of values clients already compare against.
    /// </summary>
    [ComVisible(true)]
    public enum IeRacunCommExecutionStatus
    {
        OK = 0,
        Error = 1
    }

    [ComVisible(true)]
    public enum IeRacunCommDeliveryStatusType
    {
        Pending = 0,
        Delivered = 1
    }

    #endregion Enums
    #region Interfaces

    /// <summary>
    /// COM clients bind to these interface GUIDs, so changing one, or reordering an interface's
    /// members, breaks clients built against the current type library.
    /// </summary>
    [Guid("65DFE95C-6600-45DC-98BB-2074C425C1C5")]
    [ComVisible(true)]
    public interface IeRacunCommResultStatus
    {
        IeRacunCommExecutionStatus Status { get; set; }
        string Description { get; set; }
    }

    [Guid("B074C92D-69CD-4253-B7DE-66B57CA97C15")]
    [ComVisible(true)]
    public interface IeRacunCommResult
    {
        IeRacunCommExecutionStatus Status { get; set; }
        /// <summary>
        /// Per-item statuses that accompany the overall Status; each entry carries its own status
        /// and description.
        /// </summary>
        IeRacunCommResultStatus[] Details { get; set; }
    }

    [Guid("4EE0F5BD-E211-4177-99C9-653D3FE4340F")]
    [ComVisible(true)]
    public interface IeRacunCommResultLogin : IeRacunCommResult
    {
        string SessionID { get; set; }
        string Thumbprint { get; set; }
    }

    [Guid("4C7BC876-1F9F-488D-972C-B0302EB865FE")]
    [ComVisible(true)]
    public interface IeRacunCommResultSign : IeRacunCommResult
    {
        string SignedXML { get; set; }
    }

    [Guid("930B0064-BFF4-4558-A6DE-3500467CB311")]
    [ComVisible(true)]
    public interface IeRacunCommResultSend : IeRacunCommResult
    {
        string InvoiceId { get; set; }
        string SenderId { get; set; }
        string ReceiverId { get; set; }
    }

    [Guid("AB25A819-EBFE-48A9-9A7D-63D433E31A27")]
    [ComVisible(true)]
    public interface IeRacunCommResultQueryItem
    {
        string AttachmentId { get; set; }
        /// <summary>
        /// DateTime members are exposed to COM as DATE values and carry no time zone.
        /// </summary>
        DateTime DeliveryDate { get; set; }
        /// <summary>
        /// Member names here are part of the COM contract, so renaming one breaks late-bound
        /// clients that use the current name.
        /// </summary>
        string DeliveryMesage { get; set; }
        IeRacunCommDeliveryStatusType deliveryStatusType { get; set; }
        DateTime DocDate { get; set; }
        string DocId { get; set; }
        string ExternalDocId { get; set; }
    }

    [Guid("15383123-ABD0-495F-8DC8-AC6FCA9C64FE")]
    [ComVisible(true)]
    public interface IeRacunCommResultQuery : IeRacunCommResult
    {
        /// <summary>
        /// The array is exposed to COM clients as a SAFEARRAY of interface pointers.
        /// </summary>
        IeRacunCommResultQueryItem[] queryItems { get; set; }
    }

    [Guid("D7C8561F-7137-468D-9270-38463C972458")]
    [ComVisible(true)]
    public interface IeRacunCommInvoiceAttachment
    {
        string FileName { get; set; }
        string FileType { get; set; }
        /// <summary>
        /// The content as text; the same content as ContentBinary, decoded as UTF-8.
        /// </summary>
        string ContentString { get; set; }
        byte[] ContentBinary { get; set; }
    }

    [Guid("ACCA3D85-7F3A-47F4-A93E-48002F71913C")]
    [ComVisible(true)]
    public interface IeRacunCommResultPrepare : IeRacunCommResult
    {
        IeRacunCommInvoiceAttachment SignedERacun { get; set; }
        IeRacunCommInvoiceAttachment[] Attachments { get; set; }
        IeRacunCommInvoiceAttachment Envelope { get; set; }
        IeRacunCommInvoiceAttachment Zipped { get; set; }
    }

    #endregion Interfaces
    #region Classes

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented interfaces, so a member added to
    /// a class alone stays invisible to COM clients.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class eRacunCommResultStatus : IeRacunCommResultStatus
    {
        public IeRacunCommExecutionStatus Status { get; set; }
        public string Description { get; set; }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class eRacunCommResult : IeRacunCommResult
    {
        public IeRacunCommExecutionStatus Status { get; set; }
        public IeRacunCommResultStatus[] Details { get; set; }
    }

    /// <summary>
    /// Status and Details come from the eRacunCommResult base class and satisfy the members
    /// inherited through IeRacunCommResultLogin.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class eRacunCommResultLogin : eRacunCommResult, IeRacunCommResultLogin
    {
        public string SessionID { get; set; }
        public string Thumbprint { get; set; }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class eRacunCommResultSign : eRacunCommResult, IeRacunCommResultSign
    {
        public string SignedXML { get; set; }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class eRacunCommResultSend : eRacunCommResult, IeRacunCommResultSend
    {
        public string InvoiceId { get; set; }
        public string SenderId { get; set; }
        public string ReceiverId { get; set; }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class eRacunCommResultQueryItem : IeRacunCommResultQueryItem
    {
        public string AttachmentId { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string DeliveryMesage { get; set; }
        public IeRacunCommDeliveryStatusType deliveryStatusType { get; set; }
        public DateTime DocDate { get; set; }
        public string DocId { get; set; }
        public string ExternalDocId { get; set; }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class eRacunCommResultQuery : eRacunCommResult, IeRacunCommResultQuery
    {
        public IeRacunCommResultQueryItem[] queryItems { get; set; }
    }

    /// <summary>
    /// COM clients create attachments by this GUID. ContentString and ContentBinary are two views
    /// of one content: the text is its UTF-8 encoding.
    /// </summary>
    [Guid("0F8673F2-743E-477F-BFAA-34BCBEAFC153")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class eRacunCommInvoiceAttachment : IeRacunCommInvoiceAttachment
    {
        public string FileName { get; set; }
        public string FileType { get; set; }
        /// <summary>
        /// Every get decodes ContentBinary again and every set replaces it. Bytes that are not
        /// valid UTF-8 decode to replacement characters, so writing the text back does not restore
        /// them.
        /// </summary>
        public string ContentString
        {
            get { return ContentBinary == null ? null : Encoding.UTF8.GetString(ContentBinary); }
            set { ContentBinary = value == null ? null : Encoding.UTF8.GetBytes(value); }
        }
        /// <summary>
        /// This is the only storage for the content; ContentString reads and writes through it.
        /// </summary>
        public byte[] ContentBinary { get; set; }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class eRacunCommResultPrepare : eRacunCommResult, IeRacunCommResultPrepare
    {
        public IeRacunCommInvoiceAttachment SignedERacun { get; set; }
        public IeRacunCommInvoiceAttachment[] Attachments { get; set; }
        public IeRacunCommInvoiceAttachment Envelope { get; set; }
        public IeRacunCommInvoiceAttachment Zipped { get; set; }
    }

    #endregion Classes
}
