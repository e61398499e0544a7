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
    /// <summary>
    /// Field initializers run during construction, so AppState.ServerBaseUrl must be set before any
    /// MainForm is created. Later changes are not picked up.
    /// </summary>
    private string baseUrl = bq(AppState.ServerBaseUrl);
    /// <summary>
    /// Built from the same base address as baseUrl, so both always point at one server.
    /// </summary>
    private string remoteFileUrl = string.Concat(bq(AppState.ServerBaseUrl), StringTable.bi(-80503121));
    /// <summary>
    /// Shared by the whole form, and a WebClient runs only one request at a time.
    /// </summary>
    private System.Net.WebClient webClient = new System.Net.WebClient();
    private bool isBusy = false;
    private bool isDone = false;
    private System.ComponentModel.IContainer components = null;
    public MainForm() {
        an();
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    public delegate void ActionHandler();
    public delegate void StatusHandler(string message);
}
