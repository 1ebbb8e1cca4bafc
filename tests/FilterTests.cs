using System;
using System.IO;
using System.Text;
using KeyView.Filter;
using Xunit;

public class FilterTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly SessionImpl session = new SessionImpl();

    public FilterTests() => Directory.CreateDirectory(dir);

    public void Dispose()
    {
        session.Dispose();
        Directory.Delete(dir, true);
    }

    string Write(string name, string content)
    {
        string path = Path.Combine(dir, name);
        File.WriteAllText(path, content);
        return path;
    }

    [Fact]
    public void ConfigurationChainsOnALiveSessionAndThrowsOnceItIsDisposed()
    {
        Configuration config = session.Config();

        Configuration last = config
            .Ocr(true, OCROrientation.Auto, OCRTextFindingMode.Normal, OCRDetectAlphabet.Auto, new[] { "en", "fr" })
            .Ocr(true, OCROrientation.Auto, OCRTextFindingMode.Normal, OCRDetectAlphabet.Auto)
            .Ocr(true, OCROrientation.Auto, OCRTextFindingMode.Normal).Ocr(true, OCROrientation.Auto).Ocr(false)
            .CharacterSetDetection(true).CustomPdfMetadata(true).DateTimeFieldCodes(true).ExtractionTimeout(10)
            .ExtractImages(false).LegacyExtractPipeStreaming(false).FilenameFieldCode(true)
            .LegacyFilterPipeStreaming(false).FormattedMail(true).Formulas(ShowFormulasAs.Values)
            .HeaderAndFooter(true).HiddenText(true).LogicalOrder(true).LegacyOopErrorLog(false)
            .OopUserUnix(1000, 1000).OopUserWin("user", "pass", "domain").Password("secret")
            .PdfLogicalReading(LogicalPDFDirection.LeftToRight).RevisionMarks(true).SkipComments(true)
            .SkipEmbeddedFonts(true).SkipPhoneticGuides(true).SkipThumbnail(true).SoftHyphens(true)
            .SourceCodeIdentification(SourceCodeIdentificationLevel.None).SourceCharset(CharSet.Unknown)
            .StandardizeCellFormats(true).TableDetection(true).TaggedPdfContent(true)
            .TemporaryDirectory(dir).Timeout(30).UnexpectedZipDetection(true).TabDelimited(true)
            .OutputTableDelimiters(true).XmlConfig(DocFormat.Text, "root", "a", "b", "c", "d", "e");
        Assert.Same(config, last);

        session.Dispose();
        Assert.Throws<ResourceClosedException>(() => config.Timeout(5));
        Assert.Throws<ResourceClosedException>(() => session.Open(Write("a.txt", "a")));
    }

    [Fact]
    public void InfoTellsTextFromPdf()
    {
        using (DocumentImpl doc = session.Open(Write("notes.txt", "Grüße\n")))
        using (DocInfo info = doc.Info())
        {
            Assert.Equal(DocFormat.Text, info.DocFormat());
            Assert.Equal("txt", info.Extension());
            Assert.Equal(DocClass.Text, info.DocClass());
        }
        using (DocumentImpl doc = session.Open(Write("report.pdf", "%PDF-1.7\n%%EOF\n")))
        using (DocInfo info = doc.Info())
        {
            Assert.Equal(DocFormat.PDF, info.DocFormat());
            Assert.Equal("pdf", info.Extension());
            Assert.Equal(DocClass.Document, info.DocClass());
            Assert.Equal(17, info.Version());
            Assert.False(info.Encrypted());
        }
    }

    [Fact]
    public void OpeningAMissingFileThrowsTheNativeMessage()
    {
        string path = Path.Combine(dir, "missing.txt");

        var e = Assert.Throws<ApplicationException>(() => session.Open(path));
        Assert.Contains(path, e.Message);
    }

    [Fact]
    public void FilterToFileWritesTheTextToAPathWithNoSlackAfterIt()
    {
        // A UTF-8 length that is a multiple of 8 leaves no zero bytes after the array by chance.
        string output = Path.Combine(dir, "out.txt");
        while (Encoding.UTF8.GetByteCount(output) % 8 != 0) output = output.Insert(output.Length - 4, "x");

        using (DocumentImpl doc = session.Open(Write("in.txt", "Grüße\nzwei\n")))
        {
            doc.FilterToFile(output);
        }
        Assert.Equal("Grüße\nzwei\n", File.ReadAllText(output));
    }

    [Fact]
    public void FilterToStreamWritesTheTextIntoTheStream()
    {
        var stream = new MemoryStream();
        using (DocumentImpl doc = session.Open(Write("in.txt", "Grüße\n")))
        using (var wrapper = new OutputStreamWrapper(stream))
        {
            doc.FilterToStream(wrapper);
        }
        Assert.Equal("Grüße\n", Encoding.UTF8.GetString(stream.ToArray()));
    }

    [Fact]
    public void TextPeeksAndReadsToTheEnd()
    {
        using (DocumentImpl doc = session.Open(Write("in.txt", "hello world")))
        using (FilterIStreamImpl text = doc.Text())
        {
            Assert.Equal('h', text.Peek());
            byte[] buffer = new byte[8];
            Assert.Equal(8, text.Read(buffer, 8));
            Assert.Equal("hello wo", Encoding.UTF8.GetString(buffer));
            Assert.Equal(3, text.Readsome(buffer, 8));
            Assert.Equal("rld", Encoding.UTF8.GetString(buffer, 0, 3));
            Assert.Equal(0, text.Read(buffer, 8));
            Assert.Equal('\0', text.Peek());
        }
    }

    [Fact]
    public void FilteringAPdfThrowsTheStandInsMessage()
    {
        using (DocumentImpl pdf = session.Open(Write("report.pdf", "%PDF-1.7\n%%EOF\n")))
        {
            var e = Assert.Throws<ApplicationException>(() => pdf.Text());
            Assert.Contains("plain text only", e.Message);
        }
    }

    [Fact]
    public void TextHasNoMetadataOrSubfilesAndRefusesCallsAfterClose()
    {
        using (DocumentImpl doc = session.Open(Write("in.txt", "text")))
        {
            Assert.Null(doc.Metadata());
            Assert.Null(doc.Subfiles());
            doc.Restrictions().Dispose();
            doc.Close();
            var e = Assert.Throws<ApplicationException>(() => doc.FilterToFile(Path.Combine(dir, "out.txt")));
            Assert.Contains("closed", e.Message);
        }
    }
}
