using System;
using KeyView.Filter;
using ManagedCSharp;

// The start of both libraries: one command word a job, printing what each call returns.
static class Program
{
    static int Main(string[] args)
    {
        string command = args.Length > 0 ? args[0] : "";
        try
        {
            return Run(command, args);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("error: " + e.Message);
            return 1;
        }
    }

    static int Run(string command, string[] args)
    {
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
            case "filter" when args.Length == 2:
                Filter(args[1]);
                return 0;
        }
        Console.Error.WriteLine("usage: Example value");
        Console.Error.WriteLine("       Example secret <clientId> <authority> <secret> <scope>");
        Console.Error.WriteLine("       Example sso <clientId> <authority> [scope]    (needs Windows)");
        Console.Error.WriteLine("       Example filter <document>");
        return 2;
    }

    static void Filter(string document)
    {
        using (var session = new SessionImpl())
        {
            session.Config()
                .Ocr(true, OCROrientation.Auto, OCRTextFindingMode.Normal, OCRDetectAlphabet.Auto, new[] { "en", "de" })
                .Timeout(30)
                .HiddenText(false);
            using (DocumentImpl doc = session.Open(document))
            using (DocInfo info = doc.Info())
            {
                Console.WriteLine("format: " + info.DocFormat() + ", " + info.Description());
                Console.WriteLine("extension: " + info.Extension());
                Console.WriteLine("class: " + info.DocClass() + ", " + info.DocClassName());
                Console.WriteLine("version: " + info.Version());
                Console.WriteLine("encrypted: " + info.Encrypted() + ", Windows RMS: " + info.WindowRMSEncrypted());
                Console.WriteLine("encoded: MacBinary " + info.MacBinaryEncoded() + ", AppleSingle " + info.AppleSingleEncoded()
                    + ", AppleDouble " + info.AppleDoubleEncoded() + ", Wang GDL " + info.WangGDLencoded());
            }
        }
    }
}
