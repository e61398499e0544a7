internal static class AppState {
    public static string ServerBaseUrl;
    public static string LocalInstallPath;
    public static string TempFolder;
    /// <summary>
    /// ShowWindowAsync posts the show command and returns without waiting for the other window's
    /// thread to handle it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "ShowWindowAsync")]
    private static extern bool ShowWindowAsync(System.IntPtr hWnd, int nCmdShow);
    [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
    private static extern bool SetForegroundWindow(System.IntPtr hWnd);
    public static string ExecutableName = StringTable.bi(-80504178);
    public static string DefaultServerUrl = StringTable.bi(-80504090);
    public static bool IsUpdateAvailable = false;
    public static string StatusMessage = string.Empty;
}
