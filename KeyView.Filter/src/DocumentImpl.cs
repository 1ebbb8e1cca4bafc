namespace KeyView.Filter {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements document interface.
/// </summary>
partial class DocumentImpl : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The name differs from swigCMemOwn in the other wrappers. This flag decides whether Dispose
  /// frees the native document.
  /// </summary>
  private bool swigCMemOwnBase;

  internal DocumentImpl(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DocumentImpl obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DocumentImpl() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Closes the file.
  /// </summary>
  public void Close() {
    global::KeyView.Filter.filter_implPINVOKE.DocumentImpl_Close(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Gets document information.
  /// </summary>
  /// <returns>
  /// A fresh copy of document info. Caller takes ownership.
  /// </returns>
  public DocInfo Info() {
    // The wrapper is created as owning. Disposing the returned DocInfo frees the native copy, so
    // it is not tied to this document's lifetime.
    DocInfo ret = new DocInfo(global::KeyView.Filter.filter_implPINVOKE.DocumentImpl_Info(swigCPtr), true);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public Restrictions Restrictions() {
    // The returned Restrictions owns its native object and should be disposed by the caller.
    Restrictions ret = new Restrictions(global::KeyView.Filter.filter_implPINVOKE.DocumentImpl_Restrictions(swigCPtr), true);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Write the output as file.
  /// </summary>
  /// <param name="output_path">
  /// Output filename, passed on in UTF-8 encoding.
  /// </param>
  public void FilterToFile(string output_path) {
    // The path is converted to UTF-8 bytes here so non-ASCII file names reach native code intact.
    // The native side gets only a pointer, so a terminating zero is added. A null path throws
    // ArgumentNullException before any native call.
    byte[] utf8 = System.Text.Encoding.UTF8.GetBytes(output_path);
    System.Array.Resize(ref utf8, utf8.Length + 1);
    global::KeyView.Filter.filter_implPINVOKE.DocumentImpl_FilterToFile(swigCPtr, utf8);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
  }


  public void FilterToStream(OutputStreamWrapper output_stream) {
    // The stream wrapper is passed by pointer only. It has to stay undisposed until this call
    // returns.
    global::KeyView.Filter.filter_implPINVOKE.DocumentImpl_FilterToStream(swigCPtr, OutputStreamWrapper.getCPtr(output_stream));
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Gets document metadata.
  /// </summary>
  /// <returns>
  /// The pointer (newly allocated). Ownership is transfered to the caller. Can be null.
  /// </returns>
  public Metadata Metadata() {
    IntPtr cPtr = global::KeyView.Filter.filter_implPINVOKE.DocumentImpl_Metadata(swigCPtr);
    // A zero pointer means there is no metadata, so the method returns null rather than a wrapper
    // around an invalid pointer.
    Metadata ret = (cPtr == IntPtr.Zero) ? null : new Metadata(cPtr, true);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Return the subfiles interface.
  /// </summary>
  /// <returns>
  /// Subfiles object or null.
  /// </returns>
  public SubfilesImpl Subfiles() {
    IntPtr cPtr = global::KeyView.Filter.filter_implPINVOKE.DocumentImpl_Subfiles(swigCPtr);
    // This gives null when the native document has no subfiles interface.
    SubfilesImpl ret = (cPtr == IntPtr.Zero) ? null : new SubfilesImpl(cPtr, true);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Gets stream over the document&apos;s text output.
  /// </summary>
  /// <returns>
  /// The input stream.
  /// </returns>
  public FilterIStreamImpl Text() {
    // The returned stream owns its native reader. It is never null here, unlike Metadata and
    // Subfiles.
    FilterIStreamImpl ret = new FilterIStreamImpl(global::KeyView.Filter.filter_implPINVOKE.DocumentImpl_Text(swigCPtr), true);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
