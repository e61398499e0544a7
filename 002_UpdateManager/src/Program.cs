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
    public static string ExecutableName = StringTable.GetString(-80504178);
    public static string DefaultServerUrl = StringTable.GetString(-80504090);
    public static bool IsUpdateAvailable = false;
    public static string StatusMessage = string.Empty;

    /// <summary>
    /// Shows the window of the running updater and brings it to the front.
    /// </summary>
    public static void ShowRunningWindow(System.IntPtr hWnd) {
        // 1 shows the window in its normal size and place, restoring it when it is minimised.
        ShowWindowAsync(hWnd, 1);
        SetForegroundWindow(hWnd);
    }
}

internal static class Program {
    [System.STAThread]
    private static void Main(string[] args) {
        // A second start shows the running updater and ends. Under Mono another program's process
        // is named after mono, so no other Mono program is taken for a running updater.
        System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
        foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcessesByName(current.ProcessName)) {
            if (process.Id != current.Id) {
                AppState.ShowRunningWindow(process.MainWindowHandle);
                return;
            }
        }
        // Set before the form is made: its field initialisers read them.
        AppState.ServerBaseUrl = args.Length > 0 ? args[0] : AppState.DefaultServerUrl;
        AppState.LocalInstallPath = System.Windows.Forms.Application.StartupPath;
        AppState.TempFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Windows.Forms.Application.ProductName);
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        System.Windows.Forms.Application.Run(new MainForm());
    }
}
