// Example caller: plays the business application that uses the parts through their COM
// interfaces. Usage: Example.exe JOB ARGUMENTS...
using System;
using ADUtilsWrapper;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("Example.exe AuthenticateUser|AuthenticateUserSSL|AuthenticateUserOld DOMAIN USER PASSWORD");
            return 2;
        }
        switch (args[0])
        {
            case "AuthenticateUser":
            case "AuthenticateUserSSL":
            case "AuthenticateUserOld":
                I_ADUtilsWrapper ad = new C_ADUtilsWrapper();
                string result = args[0] == "AuthenticateUser" ? ad.AuthenticateUser(args[1], args[2], args[3])
                    : args[0] == "AuthenticateUserSSL" ? ad.AuthenticateUserSSL(args[1], args[2], args[3])
                    : ad.AuthenticateUserOld(args[1], args[2], args[3]);
                Console.WriteLine("\"" + result + "\"");
                return 0;
        }
        Console.Error.WriteLine("Unknown job: " + args[0]);
        return 2;
    }
}
