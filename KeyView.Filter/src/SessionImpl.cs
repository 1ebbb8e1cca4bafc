namespace KeyView.Filter {

/// <summary>
/// A filtering session. It owns the native session and, through it, the native configuration that
/// Config() hands out. Its operations lock the session and, once it is disposed, throw
/// ResourceClosedException and reach no native code.
/// </summary>
public class SessionImpl : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SessionImpl() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, global::KeyView.Filter.filter_implPINVOKE.new_SessionImpl());
    if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDisposed { get; private set; }

  ~SessionImpl() {
    Dispose();
  }

  public void Dispose() {
    lock(this) {
      if (!IsDisposed) {
        IsDisposed = true;
        global::KeyView.Filter.filter_implPINVOKE.delete_SessionImpl(swigCPtr);
      }
    }
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The session's configuration. It stays valid while the session lives.
  /// </summary>
  public Configuration Config() {
    lock(this) {
      if (IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Session is disposed");
      }
      Configuration ret = new Configuration(global::KeyView.Filter.filter_implPINVOKE.SessionImpl_Config(swigCPtr), this);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Opens a document. The caller owns the returned document and disposes it.
  /// </summary>
  public DocumentImpl Open(string path) {
    lock(this) {
      if (IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Session is disposed");
      }
      // The native side gets only a pointer, so the UTF-8 path ends with a zero byte.
      global::System.IntPtr cPtr = global::KeyView.Filter.filter_implPINVOKE.SessionImpl_Open(swigCPtr, global::System.Text.Encoding.UTF8.GetBytes(path + "\0"));
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return new DocumentImpl(cPtr, true);
    }
  }
}

}
