namespace KeyView.Filter {

/// <summary>
/// Owning wrapper of a native list of strings, e.g. the OCR language names.
/// </summary>
public class StringVector : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  public StringVector(string[] values) {
    swigCMemOwn = true;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, global::KeyView.Filter.filter_implPINVOKE.new_StringVector());
    foreach (string value in values) {
      global::KeyView.Filter.filter_implPINVOKE.StringVector_Add(swigCPtr, value);
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(StringVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::KeyView.Filter.filter_implPINVOKE.delete_StringVector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
}

}
