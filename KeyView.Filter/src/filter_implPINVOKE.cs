namespace KeyView.Filter {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native entry points of filter_impl. The library reports an error by calling back the
/// delegate registered here before the first call; the error is then pending for this thread until
/// the wrapper that made the call retrieves and throws it.
/// </summary>
class filter_implPINVOKE {

  public class SWIGPendingException {
    public static bool Pending {
      get { return pendingException != null; }
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  [ThreadStatic]
  private static Exception pendingException;

  private delegate void ExceptionCallback(string message);

  // Kept in a field so that the delegate lives as long as the library may call it.
  private static readonly ExceptionCallback exceptionCallback = message => pendingException = new ApplicationException(message);

  [DllImport("filter_impl")] private static extern void SWIGRegisterExceptionCallback_filter_impl(ExceptionCallback callback);

  static filter_implPINVOKE() {
    SWIGRegisterExceptionCallback_filter_impl(exceptionCallback);
  }

  [DllImport("filter_impl")] public static extern IntPtr new_SessionImpl();
  [DllImport("filter_impl")] public static extern void delete_SessionImpl(HandleRef self);
  [DllImport("filter_impl")] public static extern IntPtr SessionImpl_Config(HandleRef self);
  [DllImport("filter_impl")] public static extern IntPtr SessionImpl_Open(HandleRef self, byte[] path);

  [DllImport("filter_impl")] public static extern IntPtr new_StringVector();
  [DllImport("filter_impl")] public static extern void StringVector_Add(HandleRef self, string value);
  [DllImport("filter_impl")] public static extern void delete_StringVector(HandleRef self);

  [DllImport("filter_impl")] public static extern void Configuration_Ocr__SWIG_0(HandleRef self, bool enable, int orientation, int text_finding_mode, int detect_alphabet, HandleRef languages);
  [DllImport("filter_impl")] public static extern void Configuration_Ocr__SWIG_1(HandleRef self, bool enable, int orientation, int text_finding_mode, int detect_alphabet);
  [DllImport("filter_impl")] public static extern void Configuration_Ocr__SWIG_2(HandleRef self, bool enable, int orientation, int text_finding_mode);
  [DllImport("filter_impl")] public static extern void Configuration_Ocr__SWIG_3(HandleRef self, bool enable, int orientation);
  [DllImport("filter_impl")] public static extern void Configuration_Ocr__SWIG_4(HandleRef self, bool enable);
  [DllImport("filter_impl")] public static extern void Configuration_CharacterSetDetection(HandleRef self, bool character_set_detection);
  [DllImport("filter_impl")] public static extern void Configuration_CustomPdfMetadata(HandleRef self, bool emit_custom_metadata);
  [DllImport("filter_impl")] public static extern void Configuration_DateTimeFieldCodes(HandleRef self, bool use_fieldcode);
  [DllImport("filter_impl")] public static extern void Configuration_ExtractionTimeout(HandleRef self, int seconds);
  [DllImport("filter_impl")] public static extern void Configuration_ExtractImages(HandleRef self, bool extract_images);
  [DllImport("filter_impl")] public static extern void Configuration_LegacyExtractPipeStreaming(HandleRef self, bool use_pipe_streaming);
  [DllImport("filter_impl")] public static extern void Configuration_FilenameFieldCode(HandleRef self, bool use_fieldcode);
  [DllImport("filter_impl")] public static extern void Configuration_LegacyFilterPipeStreaming(HandleRef self, bool use_pipe_streaming);
  [DllImport("filter_impl")] public static extern void Configuration_FormattedMail(HandleRef self, bool extract_formatted);
  [DllImport("filter_impl")] public static extern void Configuration_Formulas(HandleRef self, int show_formulas_as);
  [DllImport("filter_impl")] public static extern void Configuration_HeaderAndFooter(HandleRef self, bool emit_header_text);
  [DllImport("filter_impl")] public static extern void Configuration_HiddenText(HandleRef self, bool emit_hidden_text);
  [DllImport("filter_impl")] public static extern void Configuration_LogicalOrder(HandleRef self, bool logical_order);
  [DllImport("filter_impl")] public static extern void Configuration_LegacyOopErrorLog(HandleRef self, bool use_log);
  [DllImport("filter_impl")] public static extern void Configuration_OopUserUnix(HandleRef self, uint userId, uint groupId);
  [DllImport("filter_impl")] public static extern void Configuration_OopUserWin(HandleRef self, string username, string password, string domain);
  [DllImport("filter_impl")] public static extern void Configuration_Password(HandleRef self, string document_password);
  [DllImport("filter_impl")] public static extern void Configuration_PdfLogicalReading(HandleRef self, int mode);
  [DllImport("filter_impl")] public static extern void Configuration_RevisionMarks(HandleRef self, bool emit_revision_marks);
  [DllImport("filter_impl")] public static extern void Configuration_SkipComments(HandleRef self, bool no_comments);
  [DllImport("filter_impl")] public static extern void Configuration_SkipEmbeddedFonts(HandleRef self, bool no_embedded_fonts);
  [DllImport("filter_impl")] public static extern void Configuration_SkipPhoneticGuides(HandleRef self, bool no_phonetic_guides);
  [DllImport("filter_impl")] public static extern void Configuration_SkipThumbnail(HandleRef self, bool no_thumbnail);
  [DllImport("filter_impl")] public static extern void Configuration_SoftHyphens(HandleRef self, bool emit_softhyphens);
  [DllImport("filter_impl")] public static extern void Configuration_SourceCodeIdentification(HandleRef self, int source_code_identification_level);
  [DllImport("filter_impl")] public static extern void Configuration_SourceCharset(HandleRef self, int encoding_of_source);
  [DllImport("filter_impl")] public static extern void Configuration_StandardizeCellFormats(HandleRef self, bool standardize_cell_formats);
  [DllImport("filter_impl")] public static extern void Configuration_TableDetection(HandleRef self, bool table_detection);
  [DllImport("filter_impl")] public static extern void Configuration_TaggedPdfContent(HandleRef self, bool emit_tagged_content);
  [DllImport("filter_impl")] public static extern void Configuration_TemporaryDirectory(HandleRef self, string temp_dir);
  [DllImport("filter_impl")] public static extern void Configuration_Timeout(HandleRef self, int seconds);
  [DllImport("filter_impl")] public static extern void Configuration_UnexpectedZipDetection(HandleRef self, bool unexpected_zip_detection);
  [DllImport("filter_impl")] public static extern void Configuration_TabDelimited(HandleRef self, bool tabs);
  [DllImport("filter_impl")] public static extern void Configuration_OutputTableDelimiters(HandleRef self, bool delimiters);
  [DllImport("filter_impl")] public static extern void Configuration_XmlConfig(HandleRef self, int docFormat, string root, string metadata_include, string metadata_exclude, string content_include, string content_exclude, string content_attributes);

  [DllImport("filter_impl")] public static extern void DocumentImpl_Close(HandleRef self);
  [DllImport("filter_impl")] public static extern IntPtr DocumentImpl_Info(HandleRef self);
  [DllImport("filter_impl")] public static extern IntPtr DocumentImpl_Restrictions(HandleRef self);
  [DllImport("filter_impl")] public static extern void DocumentImpl_FilterToFile(HandleRef self, byte[] output_path);
  [DllImport("filter_impl")] public static extern void DocumentImpl_FilterToStream(HandleRef self, HandleRef output_stream);
  [DllImport("filter_impl")] public static extern IntPtr DocumentImpl_Metadata(HandleRef self);
  [DllImport("filter_impl")] public static extern IntPtr DocumentImpl_Subfiles(HandleRef self);
  [DllImport("filter_impl")] public static extern IntPtr DocumentImpl_Text(HandleRef self);
  [DllImport("filter_impl")] public static extern void delete_DocumentImpl(HandleRef self);

  [DllImport("filter_impl")] public static extern int DocInfo_DocFormat(HandleRef self);
  [DllImport("filter_impl")] public static extern string DocInfo_Description(HandleRef self);
  [DllImport("filter_impl")] public static extern string DocInfo_Extension(HandleRef self);
  [DllImport("filter_impl")] public static extern int DocInfo_DocClass(HandleRef self);
  [DllImport("filter_impl")] public static extern string DocInfo_DocClassName(HandleRef self);
  [DllImport("filter_impl")] public static extern int DocInfo_Version(HandleRef self);
  [DllImport("filter_impl")] public static extern bool DocInfo_Encrypted(HandleRef self);
  [DllImport("filter_impl")] public static extern bool DocInfo_MacBinaryEncoded(HandleRef self);
  [DllImport("filter_impl")] public static extern bool DocInfo_AppleSingleEncoded(HandleRef self);
  [DllImport("filter_impl")] public static extern bool DocInfo_AppleDoubleEncoded(HandleRef self);
  [DllImport("filter_impl")] public static extern bool DocInfo_WangGDLencoded(HandleRef self);
  [DllImport("filter_impl")] public static extern bool DocInfo_WindowRMSEncrypted(HandleRef self);
  [DllImport("filter_impl")] public static extern void delete_DocInfo(HandleRef self);

  [DllImport("filter_impl")] public static extern int FilterIStreamImpl_Read(HandleRef self, [In, Out] byte[] s, int count);
  [DllImport("filter_impl")] public static extern int FilterIStreamImpl_Readsome(HandleRef self, [In, Out] byte[] s, int count);
  [DllImport("filter_impl")] public static extern char FilterIStreamImpl_Peek(HandleRef self);
  [DllImport("filter_impl")] public static extern void delete_FilterIStreamImpl(HandleRef self);

  [DllImport("filter_impl")] public static extern void delete_Restrictions(HandleRef self);
  [DllImport("filter_impl")] public static extern void delete_Metadata(HandleRef self);
  [DllImport("filter_impl")] public static extern void delete_SubfilesImpl(HandleRef self);

  [DllImport("filter_impl")] public static extern IntPtr new_OutputStreamWrapper(OutputStreamWrapper.WriteCallback write);
  [DllImport("filter_impl")] public static extern void delete_OutputStreamWrapper(HandleRef self);
}

}
