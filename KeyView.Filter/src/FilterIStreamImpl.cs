/*
 * Wraps a native input stream over a document's text output, from which bytes are read into
 * caller-supplied arrays or a char is peeked. swigCMemOwn records whether this wrapper owns the
 * native stream. swigRelease hands that ownership to other code by returning the handle after
 * clearing the flag and disposing the wrapper.
 */
namespace KeyView.Filter { 

using System;
using System.Runtime.InteropServices;

partial class FilterIStreamImpl : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal FilterIStreamImpl(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(FilterIStreamImpl obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(FilterIStreamImpl obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so the wrapper is marked as not owning the native
      // stream by the time it is disposed; releasing a non-owning wrapper throws instead.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~FilterIStreamImpl() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }
  /// <summary>
  /// count goes to native code as is, and the returned int comes straight from the native Read;
  /// nothing here compares count with s.Length.
  /// </summary>
  public int Read(byte[] s, int count) {
    int ret = global::KeyView.Filter.filter_implPINVOKE.FilterIStreamImpl_Read(swigCPtr, s, count);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public int Readsome(byte[] s, int count) {
    int ret = global::KeyView.Filter.filter_implPINVOKE.FilterIStreamImpl_Readsome(swigCPtr, s, count);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public char Peek() {
    char ret = global::KeyView.Filter.filter_implPINVOKE.FilterIStreamImpl_Peek(swigCPtr);
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
