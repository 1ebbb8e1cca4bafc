namespace KeyView.Filter {
/// <summary>
/// Interface to document information.
/// </summary>
public partial class DocInfo : global::System.IDisposable {
  /// <summary>
  /// The handle keeps this wrapper alive for the length of each P/Invoke call, so the finalizer
  /// cannot free the native object mid-call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// This is true only when this wrapper must free the native object. It is cleared by swigRelease
  /// when ownership passes to native code.
  /// </summary>
  private bool swigCMemOwn;

  internal DocInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native calls receive null rather than a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DocInfo obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object back to the caller. The flag is cleared before Dispose so
  /// the native object is not freed, and the returned pointer stays valid. Calling this on a
  /// non-owning wrapper throws, because ownership it never had cannot be given away.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(DocInfo obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// This finalizer frees the native object if Dispose was never called.
  /// </summary>
  ~DocInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer must not run again, or the native object would be
    // freed a second time.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Document&apos;s format.
  /// </summary>
  /// <returns>
  /// The format.
  /// </returns>
  public global::KeyView.Filter.DocFormat DocFormat() {
    // The native side returns a plain int, which is cast to the enum unchecked. A value the enum
    // does not name still comes through as that number.
    int ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_DocFormat(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return (DocFormat)ret;
  }


  /// <summary>
  /// Description of the document.
  /// </summary>
  /// <returns>
  /// The description.
  /// </returns>
  public string Description() {
    string ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_Description(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// The document&apos;s file extension.
  /// </summary>
  /// <returns>
  /// The extension.
  /// </returns>
  public string Extension() {
    string ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_Extension(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// The int is cast to DocClass unchecked, just as DocFormat is.
  /// </summary>
  public global::KeyView.Filter.DocClass DocClass() {
    int ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_DocClass(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return (DocClass)ret;
  }


  public string DocClassName() {
    string ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_DocClassName(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// The document&apos;s file format version.
  /// </summary>
  /// <returns>
  /// The version.
  /// </returns>
  public int Version() {
    int ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_Version(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Indicator that the document is encrypted.
  /// </summary>
  /// <returns>
  /// The encrypted state.
  /// </returns>
  public bool Encrypted() {
    // Whether the document is encrypted is read directly from the native info. Reading it does not
    // require a password.
    bool ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_Encrypted(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Indicator that a fragment of the original document is encoded in MacBinary format.
  /// </summary>
  /// <returns>
  /// The  MacBinary encoded state.
  /// </returns>
  public bool MacBinaryEncoded() {
    bool ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_MacBinaryEncoded(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Indicator that a fragment of the original document is encoded in AppleSingle format.
  /// </summary>
  /// <returns>
  /// The AppleSingle encoded state.
  /// </returns>
  public bool AppleSingleEncoded() {
    bool ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_AppleSingleEncoded(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Indicator that a fragment of the original document is encoded in AppleDouble format.
  /// </summary>
  /// <returns>
  /// The  AppleDouble encoded state.
  /// </returns>
  public bool AppleDoubleEncoded() {
    bool ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_AppleDoubleEncoded(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Indicator that a fragment of the original document is encoded in Wang GDL format.
  /// </summary>
  /// <returns>
  /// The  Wang GDL encoded state.
  /// </returns>
  public bool WangGDLencoded() {
    bool ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_WangGDLencoded(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Indicator that a fragment of the original document is encrypted with Windows RMS.
  /// </summary>
  /// <returns>
  /// The  Windows RMS encrypted state.
  /// </returns>
  public bool WindowRMSEncrypted() {
    bool ret = global::KeyView.Filter.filter_implPINVOKE.DocInfo_WindowRMSEncrypted(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
