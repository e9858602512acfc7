namespace telrorix.AddIn.Monitor
{
    /// <summary>
    /// Tag of each tray menu item; OnMenuClick switches on it.
    /// </summary>
    public enum TrayMenuItem
    {
        EXIT,
        DEBUG,
        DEBUG_COPY
    }
}
