using System;
using System.IO;
using System.Text;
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
            case "filter" when args.Length == 3:
                Filter(args[1], args[2]);
                return 0;
        }
        Console.Error.WriteLine("usage: Example value");
        Console.Error.WriteLine("       Example secret <clientId> <authority> <secret> <scope>");
        Console.Error.WriteLine("       Example sso <clientId> <authority> [scope]    (needs Windows)");
        Console.Error.WriteLine("       Example filter <document> <output-file>");
        return 2;
    }

    static void Filter(string document, string outputFile)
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

                doc.FilterToFile(outputFile);
                Console.WriteLine("text written to " + outputFile);

                Console.WriteLine("text through a stream:");
                using (Stream stdout = Console.OpenStandardOutput())
                using (var wrapper = new OutputStreamWrapper(stdout))
                {
                    doc.FilterToStream(wrapper);
                }

                var text = new MemoryStream();
                using (FilterIStreamImpl reader = doc.Text())
                {
                    Console.WriteLine("first character: " + reader.Peek());
                    byte[] buffer = new byte[4096];
                    for (int n; (n = reader.Read(buffer, buffer.Length)) > 0; )
                        text.Write(buffer, 0, n);
                }
                Console.WriteLine("text read back:");
                Console.Write(Encoding.UTF8.GetString(text.ToArray()));

                Metadata metadata = doc.Metadata();
                SubfilesImpl subfiles = doc.Subfiles();
                Console.WriteLine("metadata: " + (metadata != null) + ", subfiles: " + (subfiles != null));
                metadata?.Dispose();
                subfiles?.Dispose();
                doc.Restrictions().Dispose();
                doc.Close();
                Console.WriteLine("closed");
            }
        }
    }
}
