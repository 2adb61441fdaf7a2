/*
 * Checks a user's credentials against a directory and reports the result as a string: empty means
 * success, scInvalidUser means the credentials were rejected, and any other text is an error
 * message. The two public LDAP methods share one internal routine that binds either plainly or
 * over SSL on port 636. AuthenticateUserOld checks the same credentials through the
 * account-management API instead.
 */
using System;
using System.DirectoryServices.AccountManagement;
using System.Net;
using System.Runtime.InteropServices;
using System.DirectoryServices.Protocols;

namespace ADUtilsWrapper
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F5065CF8-B596-49D7-8B3E-FE3B97C86570")]
    public class C_ADUtilsWrapper : I_ADUtilsWrapper
    {
        #region Consts

        internal const string scInvalidUser = "Invalid user";
        internal const string scDomainPort = ":636";

        #endregion Consts
        #region Public Methods

        public string AuthenticateUser(string domain, string username, string password)
        {
            return AuthenticateUser(domain, username, password, false);
        }
        public string AuthenticateUserSSL(string domain, string username, string password)
        {
            return AuthenticateUser(domain, username, password, true);
        }
        internal string AuthenticateUser(string domain, string username, string password, bool useSSL)
        {
            // A null or empty domain becomes an empty string, and other values are trimmed. For
            // example, " dc1 " becomes "dc1", and with SSL the connection string becomes
            // "dc1:636".
            string connectionString = string.IsNullOrEmpty(domain) ? string.Empty : domain.Trim();
            // The credential's domain is the name alone, without the port.
            string credentialDomain = connectionString;

            // Append SSL port.
            if (useSSL)
            {
                connectionString = connectionString + scDomainPort;
            }

            // Attempt to bind.
            try
            {
                using (LdapConnection c = new LdapConnection(connectionString))
                {
                    // Credentials.
                    NetworkCredential credential = new NetworkCredential(username, password, credentialDomain);

                    // Returning null means no client certificate is offered during the TLS
                    // handshake, so only the username and password authenticate the user.
                    c.SessionOptions.QueryClientCertificate = delegate (LdapConnection conn, byte[][] trustedCAs)
                    {
                        // Don't pass a client certificate.
                        return null;
                    };

                    // These session options must be set.
                    c.SessionOptions.SecureSocketLayer = useSSL;
                    c.SessionOptions.ProtocolVersion = 3;

                    // Insert options.
                    c.AuthType = AuthType.Negotiate;
                    // Bind throws LdapException when it fails. Only that exception type is caught
                    // below, so any other exception reaches the caller.
                    c.Bind(credential);
                }

                // Success.
                return string.Empty;
            }
            catch (LdapException e)
            {
                // 49 is the standard LDAP result code for invalid credentials.
                if (e.ErrorCode.Equals(49))
                {
                    // Invalid user.
                    return scInvalidUser;
                }
                else
                {
                    // Other error.
                    return e.Message;
                }
            }
        }
        public string AuthenticateUserOld(string domain, string username, string password)
        {
            try
            {
                using (PrincipalContext context = new PrincipalContext(ContextType.Domain, domain))
                {
                    // Rejected credentials map to the same scInvalidUser text as the LDAP path. An
                    // exception from creating the context or from validating is returned as its
                    // message.
                    return context.ValidateCredentials(username, password) ? string.Empty : scInvalidUser;
                }
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        #endregion Public Methods
    }
}
