/*
 * Popup that shows a reminder's title and message. When shown, it plays the sound already loaded
 * into Program's shared player, and the close button closes it.
 */
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// 声明任务提示窗体类
/// </summary>
public sealed partial class ReminderPopup : Form
{
    private Player player;
    private Button btnClose;
    private PictureBox pictureBox;
    private Timer timer;
    private TextBox txtContent;
    private string title = string.Empty;
    private string message = string.Empty;
    private int tickCount = 0;
    private IContainer components = null;

    /// <summary>
    /// 初始化任务提示窗体类的实例
    /// </summary>
    public ReminderPopup()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 初始化任务提示窗体类的实例
    /// </summary>
    /// <param name="title">标题</param>
    /// <param name="message">内容</param>
    public ReminderPopup(string title, string message)
    {
        this.title = title;
        this.message = message;
        InitializeComponent();
    }

    /// <summary>
    /// 显示时播放已载入的声音
    /// </summary>
    private void ReminderPopup_Shown(object sender, System.EventArgs e)
    {
        // The sound is whatever Program.PrepareFile last loaded; if nothing was loaded or playback
        // fails, Program.Play swallows the error.
        Program.Play();
    }

    private void btnClose_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
