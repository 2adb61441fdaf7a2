/*
 * COM contract for the three credential checks. Each method returns an empty string on success and
 * otherwise returns a reason text.
 */
using System.Runtime.InteropServices;

namespace ADUtilsWrapper
{
    [GuidAttribute("53C96EA6-10C5-4DE8-93D5-698F085B7C7E")]
    public interface I_ADUtilsWrapper
    {
        string AuthenticateUser(string domain, string username, string password);
        string AuthenticateUserSSL(string domain, string username, string password);
        string AuthenticateUserOld(string domain, string username, string password);
    }
}
