namespace KeyView.Filter {

/// <summary>
/// Hands a managed stream to the native side, which writes the filtered text into it through a
/// callback.
/// </summary>
public class OutputStreamWrapper : global::System.IDisposable {
  internal delegate void WriteCallback(global::System.IntPtr data, int length);

  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;
  private global::System.IO.Stream stream;
  // Kept in a field so that the delegate lives as long as the native object that calls it.
  private WriteCallback write;

  public OutputStreamWrapper(global::System.IO.Stream stream) {
    this.stream = stream;
    write = Write;
    swigCMemOwn = true;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, global::KeyView.Filter.filter_implPINVOKE.new_OutputStreamWrapper(write));
  }

  private void Write(global::System.IntPtr data, int length) {
    byte[] buffer = new byte[length];
    global::System.Runtime.InteropServices.Marshal.Copy(data, buffer, 0, length);
    stream.Write(buffer, 0, length);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(OutputStreamWrapper obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OutputStreamWrapper() {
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
          global::KeyView.Filter.filter_implPINVOKE.delete_OutputStreamWrapper(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
}

}
