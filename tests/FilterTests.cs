using System;
using System.IO;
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
}
