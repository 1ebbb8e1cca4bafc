namespace KeyView.Filter {

/// <summary>
/// Thrown when a session, or a configuration of it, is used after the session is disposed.
/// </summary>
public class ResourceClosedException : global::System.Exception {
  public ResourceClosedException(string message) : base(message) {
  }
}

}
