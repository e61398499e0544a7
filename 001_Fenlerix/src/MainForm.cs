using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// 声明主窗体类
/// </summary>
public sealed partial class MainForm : Form
{
    private IContainer components = null;
    private PictureBox pbPicture;
    private Panel pnlContainer;
    private NotifyIcon notifyIcon;     // 系统托盘组件
    private Panel pnlUnFinishedTask;   // 未完成任务面板
    private LinkLabel linkLabelAddTask;// 添加任务链接标签
    private Panel pnlBottomContainer;  // 底部容器面板
    private WebBrowser wbMainBrowser;  // 声明WEB浏览器组件
    private ContextMenuStrip csMenu;   // 系统托盘组件的菜单
    private ToolStripMenuItem tsmiOpenForm; // 系统托盘组件菜单下的显示主窗体菜单
    private ToolStripMenuItem tsmiExitApp;  // 系统托盘组件菜单下的退出程序菜单
    private CheckBox checkBox1;
    private Panel pnlMark;
    private System.Windows.Forms.Timer GetNetTime;
    private List<TaskPanel> taskPanels = new List<TaskPanel>();
    /// <summary>
    /// MaxValue means nothing is scheduled yet; any real time compares earlier than it.
    /// </summary>
    private DateTime nextRemindTime = DateTime.MaxValue;
    private string defaultText = StringTable.GetString(-1361798471);
    /// <summary>
    /// AppFolder always ends with a separator, so plain concatenation gives a valid path.
    /// </summary>
    private string localFilePath = Program.AppFolder + StringTable.GetString(-1361798528);


    #region 初始化程序

    /// <summary>
    /// 初始化主窗体类的实例
    /// </summary>
    public MainForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion


    // 响应WM_QUERYENDSESSION消息，表示操作系统要退出的消息
    protected override void WndProc(ref Message Mymessage)
    {
        int MsgID = Mymessage.Msg;
        if (MsgID == 17)
        {
            // Only records the request and does not cancel it; the message still goes to
            // base.WndProc, which sends the default reply.
            Program.ShutdownRequested = true;
        }
        base.WndProc(ref Mymessage);
    }

    private delegate void RefreshHandler();

    private delegate void MessageHandler(string text);
}
