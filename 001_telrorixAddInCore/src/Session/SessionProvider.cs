namespace telrorix.AddIn.Core.Session
{
    /// <summary>
    /// Holds the session that owns a lifetime scope.
    /// </summary>
    public class SessionProvider
    {
        public SessionBase Session { get; set; }
    }
}
