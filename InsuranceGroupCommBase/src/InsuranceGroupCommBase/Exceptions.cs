/*
 * Defines five exception types, each nested in one holder class so callers name them as
 * Exceptions.ZipException and so on. Each derives directly from Exception and offers the same four
 * constructors: none, message, message with an inner exception, and the protected serialization
 * one. In the shown code PrepareDocumentHelper throws ManifestException and ZipException, each
 * time passing the caught error as InnerException.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.XPath;
using XMLUtils;
using static System.Net.WebRequestMethods;

namespace InsuranceGroupCommBase
{
    /// <summary>
    /// Has no members of its own and serves only as a container for the nested exception types.
    /// </summary>
    public class Exceptions
    {

        public class CertificateException : Exception
        {
            public CertificateException() { }
            public CertificateException(string Message)
              : base(Message) { }

            public CertificateException(string Message, Exception InnerException)
              : base(Message, InnerException) { }

            /// <summary>
            /// Lets the runtime rebuild the exception from serialized data, the pattern the
            /// Exception base uses for serializable exceptions.
            /// </summary>
            protected CertificateException(
                System.Runtime.Serialization.SerializationInfo Info,
                System.Runtime.Serialization.StreamingContext Context)
              : base(Info, Context) { }
        }
        /// <summary>
        /// Thrown by PrepareDocumentHelper.GetManifest when building the envelope fails, with the
        /// original exception kept as InnerException.
        /// </summary>
        public class ManifestException : Exception
        {
            public ManifestException() { }
            public ManifestException(string Message)
              : base(Message) { }

            public ManifestException(string Message, Exception InnerException)
              : base(Message, InnerException) { }

            protected ManifestException(
                System.Runtime.Serialization.SerializationInfo Info,
                System.Runtime.Serialization.StreamingContext Context)
              : base(Info, Context) { }
        }

        /// <summary>
        /// Thrown by PrepareDocumentHelper.MakeZipAttachment, wrapping whatever packing the XML
        /// into a zip raised.
        /// </summary>
        public class ZipException : Exception
        {
            public ZipException() { }
            public ZipException(string Message)
              : base(Message) { }

            public ZipException(string Message, Exception InnerException)
              : base(Message, InnerException) { }

            protected ZipException(
                System.Runtime.Serialization.SerializationInfo Info,
                System.Runtime.Serialization.StreamingContext Context)
              : base(Info, Context) { }
        }

        public class SignException : Exception
        {
            public SignException() { }
            public SignException(string Message)
              : base(Message) { }

            public SignException(string Message, Exception InnerException)
              : base(Message, InnerException) { }

            protected SignException(
                System.Runtime.Serialization.SerializationInfo Info,
                System.Runtime.Serialization.StreamingContext Context)
              : base(Info, Context) { }
        }

        public class WebServiceException : Exception
        {
            public WebServiceException() { }
            public WebServiceException(string Message)
              : base(Message) { }

            public WebServiceException(string Message, Exception InnerException)
              : base(Message, InnerException) { }

            protected WebServiceException(
                System.Runtime.Serialization.SerializationInfo Info,
                System.Runtime.Serialization.StreamingContext Context)
              : base(Info, Context) { }
        }
    }
}
