public sealed partial class MainForm : System.Windows.Forms.Form {
    private System.Threading.Thread updateThread;
    private System.Threading.Thread downloadThread;
    private System.Data.DataTable versionTable;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.ProgressBar progressBar2;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Label label7;
    private string defaultUrl = AppState.DefaultServerUrl;
    private string baseUrl = WithTrailingSlash(AppState.ServerBaseUrl);
    private string remoteFileUrl = string.Concat(WithTrailingSlash(AppState.ServerBaseUrl), StringTable.GetString(-80503121));
    private System.Net.WebClient webClient = new System.Net.WebClient();
    private bool isBusy = false;
    private bool isDone = false;
    private System.ComponentModel.IContainer components = null;
    public MainForm() {
        InitializeComponent();
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// The base address with one trailing '/'.
    /// </summary>
    private static string WithTrailingSlash(string url) {
        return url.TrimEnd('/') + "/";
    }
    private void MainForm_Shown(object sender, System.EventArgs e) {
        // Progress events fire for the file being fetched and drive progressBar1. progressBar2
        // tracks the count of finished files.
        webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
        isBusy = true;
        updateThread = new System.Threading.Thread(CheckForUpdate);
        // Background threads do not keep the process alive once the window has closed.
        updateThread.IsBackground = true;
        updateThread.Start();
    }
    /// <summary>
    /// Asks the update service for the files that are newer than the installed program.
    /// </summary>
    private void CheckForUpdate() {
        try {
            using (UpdateManager.com._eltafen.sf.Service service = new UpdateManager.com._eltafen.sf.Service()) {
                string program = System.IO.Path.Combine(AppState.LocalInstallPath, AppState.ExecutableName);
                // If the program file is missing, an empty version string is sent. The service
                // then compares against no installed version.
                string version = System.IO.File.Exists(program) ? System.Diagnostics.FileVersionInfo.GetVersionInfo(program).FileVersion : string.Empty;
                // Rows of the first returned table list the files to fetch. DownloadFiles reads
                // each file name from column 0.
                versionTable = service.GetNewVersion(System.IO.Path.GetFileNameWithoutExtension(AppState.ExecutableName), version).Tables[0];
            }
            // This must be set before ShowStatus, which enables button1 only when there is an
            // update or the download is done.
            AppState.IsUpdateAvailable = versionTable.Rows.Count > 0;
            AppState.StatusMessage = AppState.IsUpdateAvailable ? "发现 " + versionTable.Rows.Count + " 个新文件" : "已是最新版本";
        } catch (System.Exception e) {
            AppState.StatusMessage = "检查更新失败（" + e.GetType().Name + "）" + e.Message;
        }
        // isBusy is cleared before ShowStatus because the button stays disabled while it is true.
        isBusy = false;
        ShowStatus(AppState.StatusMessage);
    }
    /// <summary>
    /// Downloads each listed file into TempFolder, then copies them all into LocalInstallPath.
    /// </summary>
    private void DownloadFiles() {
        try {
            System.IO.Directory.CreateDirectory(AppState.TempFolder);
            int count = versionTable.Rows.Count;
            // With no rows the loop is skipped, so the division below never sees a zero count.
            for (int i = 0; i < count; i++) {
                string fileName = versionTable.Rows[i][0].ToString();
                ShowStatus("正在下载：" + fileName);
                // Wait blocks this worker thread until the file is written, so files arrive one at
                // a time. A failure comes out wrapped in an AggregateException.
                webClient.DownloadFileTaskAsync(new System.Uri(remoteFileUrl + fileName), System.IO.Path.Combine(AppState.TempFolder, fileName)).Wait();
                // The integer percentage of files done. For example, with 3 files it goes 33, 66,
                // 100.
                int done = (i + 1) * 100 / count;
                RunOnForm(new ActionHandler(delegate { progressBar2.Value = done; }));
            }
            // Copying starts only after every download has succeeded, so a failed download leaves
            // the install folder untouched.
            foreach (System.Data.DataRow row in versionTable.Rows) {
                string fileName = row[0].ToString();
                System.IO.File.Copy(System.IO.Path.Combine(AppState.TempFolder, fileName), System.IO.Path.Combine(AppState.LocalInstallPath, fileName), true);
            }
            isDone = true;
            AppState.StatusMessage = "更新完成";
        } catch (System.Exception e) {
            // This unwraps the exception from Wait so the message names the real cause, such as a
            // WebException, not the wrapper.
            e = e.InnerException ?? e;
            AppState.StatusMessage = "更新失败（" + e.GetType().Name + "）" + e.Message;
        }
        isBusy = false;
        ShowStatus(AppState.StatusMessage);
    }
    private void webClient_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e) {
        // The event is raised off the window's thread, so the bar is set through Invoke.
        RunOnForm(new ActionHandler(delegate { progressBar1.Value = e.ProgressPercentage; }));
    }
    /// <summary>
    /// Runs the action on the window's thread; a window closed meanwhile is left alone.
    /// </summary>
    private void RunOnForm(System.Delegate action, params object[] arguments) {
        try {
            Invoke(action, arguments);
        } catch (System.InvalidOperationException) {
        }
    }
    private void ShowStatus(string message) {
        // The worker threads call ShowStatus directly. Here it re-runs itself on the window's
        // thread before touching any control.
        if (InvokeRequired) {
            RunOnForm(new StatusHandler(ShowStatus), message);
            return;
        }
        label7.Text = message;
        if (isDone) {
            button1.Text = "启动程序";
        }
        // The button is enabled only when no thread is running and either files were found or the
        // download is done. For example, a check that finds 0 files leaves it disabled.
        button1.Enabled = !isBusy && (AppState.IsUpdateAvailable || isDone);
    }
    /// <summary>
    /// Starts the download, or, once it is done, the program.
    /// </summary>
    private void button1_Click(object sender, System.EventArgs e) {
        if (isDone) {
            System.Diagnostics.Process.Start(System.IO.Path.Combine(AppState.LocalInstallPath, AppState.ExecutableName));
            Close();
            return;
        }
        // versionTable is null when the check has not finished or has failed. isBusy blocks a
        // second download thread.
        if (isBusy || versionTable == null) {
            return;
        }
        isBusy = true;
        // Disabling at once stops a repeated click before ShowStatus runs again.
        button1.Enabled = false;
        downloadThread = new System.Threading.Thread(DownloadFiles);
        downloadThread.IsBackground = true;
        downloadThread.Start();
    }
    private void button2_Click(object sender, System.EventArgs e) {
        // This stops a download in progress so its Wait ends before the window closes.
        webClient.CancelAsync();
        Close();
    }
    public delegate void ActionHandler();
    public delegate void StatusHandler(string message);
}
