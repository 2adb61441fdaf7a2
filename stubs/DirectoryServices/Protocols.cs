// Replacement for System.DirectoryServices.Protocols: Mono's LdapConnection.Bind throws
// NotImplementedException. Only the members that C_ADUtilsWrapper calls; the bind is a real
// simple bind through Debian's libldap (libldap-2.5-0).
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace System.DirectoryServices.Protocols
{
    public enum AuthType
    {
        Negotiate = 2
    }

    public delegate X509Certificate QueryClientCertificateCallback(LdapConnection connection, byte[][] trustedCAs);

    public class LdapSessionOptions
    {
        /// <summary>
        /// QueryClientCertificate is kept but never called, unlike the library, which calls it to
        /// supply a client certificate when the server asks for one.
        /// </summary>
        public QueryClientCertificateCallback QueryClientCertificate { get; set; }
        public bool SecureSocketLayer { get; set; }
        public int ProtocolVersion { get; set; } = 3;
    }

    public class LdapException : Exception
    {
        public LdapException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }

    public class LdapConnection : IDisposable
    {
        const string libldap = "libldap-2.5.so.0";
        const int LDAP_OPT_PROTOCOL_VERSION = 0x0011;
        const int LDAP_OPT_RESTART = 0x0009;

        [StructLayout(LayoutKind.Sequential)]
        struct berval
        {
            public ulong bv_len;
            public IntPtr bv_val;
        }

        [DllImport(libldap)]
        static extern int ldap_initialize(out IntPtr ld, string uri);
        [DllImport(libldap)]
        static extern int ldap_set_option(IntPtr ld, int option, ref int invalue);
        [DllImport(libldap)]
        static extern int ldap_sasl_bind_s(IntPtr ld, string dn, string mechanism, ref berval cred, IntPtr sctrls, IntPtr cctrls, IntPtr servercredp);
        [DllImport(libldap)]
        static extern IntPtr ldap_err2string(int err);
        [DllImport(libldap)]
        static extern int ldap_unbind_ext_s(IntPtr ld, IntPtr sctrls, IntPtr cctrls);

        private readonly string server;
        private IntPtr ld = IntPtr.Zero;

        /// <param name="server">"host" or "host:port"</param>
        public LdapConnection(string server)
        {
            this.server = server;
        }

        public LdapSessionOptions SessionOptions { get; } = new LdapSessionOptions();
        /// <summary>
        /// AuthType is stored but Bind ignores it and always does a simple bind, unlike the
        /// library, where Negotiate, its default, binds through the Negotiate mechanism.
        /// </summary>
        public AuthType AuthType { get; set; }

        /// <summary>
        /// Simple bind with the user name as the entry's DN; a refused bind throws LdapException with
        /// the server's result code and libldap's message.
        /// </summary>
        public void Bind(NetworkCredential credential)
        {
            Dispose();
            string uri = (SessionOptions.SecureSocketLayer ? "ldaps://" : "ldap://") + server;
            Check(ldap_initialize(out ld, uri));
            int version = SessionOptions.ProtocolVersion;
            Check(ldap_set_option(ld, LDAP_OPT_PROTOCOL_VERSION, ref version));
            // Mono's signals interrupt libldap's poll; with RESTART it polls again instead of
            // reporting "Can't contact LDAP server".
            int on = 1;
            Check(ldap_set_option(ld, LDAP_OPT_RESTART, ref on));

            byte[] password = Text.Encoding.UTF8.GetBytes(credential.Password ?? "");
            berval cred = new berval { bv_len = (ulong)password.Length, bv_val = Marshal.AllocHGlobal(password.Length + 1) };
            try
            {
                Marshal.Copy(password, 0, cred.bv_val, password.Length);
                Check(ldap_sasl_bind_s(ld, credential.UserName, null, ref cred, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero));
            }
            finally
            {
                Marshal.FreeHGlobal(cred.bv_val);
            }
        }

        private static void Check(int rc)
        {
            if (rc != 0)
                throw new LdapException(rc, Marshal.PtrToStringAnsi(ldap_err2string(rc)));
        }

        public void Dispose()
        {
            if (ld != IntPtr.Zero)
            {
                ldap_unbind_ext_s(ld, IntPtr.Zero, IntPtr.Zero);
                ld = IntPtr.Zero;
            }
        }
    }
}
