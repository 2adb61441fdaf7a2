/*
 * Exercises the three authentication methods of the AD wrapper against a directory server running
 * on this machine. Each method must return an empty string for the right password and "Invalid
 * user" for a wrong one. A last test points at a port where nothing listens and expects the
 * connection error text passed through unchanged. xUnit builds a new class instance for each test,
 * so every test gets a fresh wrapper.
 */
using ADUtilsWrapper;
using Xunit;

// Needs stubs/slapd.sh up with LDAPTLS_CACERT set (tests/run.sh does both).
public class ADUtilsWrapperTests
{
    const string Domain = "localhost";
    const string User = "cn=janez,dc=example,dc=si";
    const string Password = "Geslo123";
    I_ADUtilsWrapper ad = new C_ADUtilsWrapper();

    [Fact]
    public void AuthenticateUser_AcceptsRightPassword_RejectsWrongOne()
    {
        // An empty string is the success result; any other text is the reason the bind failed.
        Assert.Equal("", ad.AuthenticateUser(Domain, User, Password));
        Assert.Equal("Invalid user", ad.AuthenticateUser(Domain, User, "napacno"));
    }

    [Fact]
    public void AuthenticateUserSSL_BindsOverLdaps()
    {
        Assert.Equal("", ad.AuthenticateUserSSL(Domain, User, Password));
        Assert.Equal("Invalid user", ad.AuthenticateUserSSL(Domain, User, "napacno"));
    }

    [Fact]
    public void AuthenticateUserOld_ValidatesCredentials()
    {
        Assert.Equal("", ad.AuthenticateUserOld(Domain, User, Password));
        Assert.Equal("Invalid user", ad.AuthenticateUserOld(Domain, User, "napacno"));
    }

    [Fact]
    public void NothingListening_ReturnsTheLibrarysMessage()
    {
        // Port 1 on this machine has no listener, so the bind fails before any credentials are
        // checked.
        Assert.Equal("Can't contact LDAP server", ad.AuthenticateUser("localhost:1", User, Password));
        Assert.Equal("Can't contact LDAP server", ad.AuthenticateUserOld("localhost:1", User, Password));
    }
}
