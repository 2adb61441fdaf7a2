// Replacement for System.DirectoryServices.AccountManagement, which Mono lacks: only the members
// that C_ADUtilsWrapper calls, checking the credentials with a simple bind (see Protocols.cs).
using System.DirectoryServices.Protocols;
using System.Net;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Domain = 1
    }

    public class PrincipalContext : IDisposable
    {
        private readonly string name;

        public PrincipalContext(ContextType contextType, string name)
        {
            this.name = name;
        }

        /// <summary>
        /// False for rejected credentials (result 49); any other failure throws.
        /// </summary>
        public bool ValidateCredentials(string userName, string password)
        {
            using (LdapConnection connection = new LdapConnection(name))
            {
                try
                {
                    connection.Bind(new NetworkCredential(userName, password));
                    return true;
                }
                catch (LdapException e) when (e.ErrorCode == 49)
                {
                    return false;
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
