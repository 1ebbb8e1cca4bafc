using System;
using ManagedCSharp;

// The start of both libraries: one command word a job, printing what each call returns.
static class Program
{
    static int Main(string[] args)
    {
        string command = args.Length > 0 ? args[0] : "";
        switch (command)
        {
            case "value":
                int v = 0;
                ManagedClass.ShowValue(ref v);
                Console.WriteLine("ShowValue: " + v);
                Console.WriteLine("GetTokenWithoutAuth: " + ManagedClass.GetTokenWithoutAuth());
                return 0;
            case "secret" when args.Length == 5:
                Console.WriteLine(ManagedClass.GetConfidentialUsingSecret(args[1], args[2], args[3], args[4]));
                return 0;
            case "sso" when args.Length == 3:
                Console.WriteLine(ManagedClass.GetTokenUsingSSO(args[1], args[2]));
                return 0;
            case "sso" when args.Length == 4:
                Console.WriteLine(ManagedClass.GetTokenUsingSSO(args[1], args[2], args[3]));
                return 0;
        }
        Console.Error.WriteLine("usage: Example value");
        Console.Error.WriteLine("       Example secret <clientId> <authority> <secret> <scope>");
        Console.Error.WriteLine("       Example sso <clientId> <authority> [scope]    (needs Windows)");
        return 2;
    }
}
