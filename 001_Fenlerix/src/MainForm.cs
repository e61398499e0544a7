/*
 * Lists the saved tasks and keeps them in the database through Program.repository. On load,
 * ReadTask turns each Tasks row, in Id order, back into a task object, and each object is shown in
 * a TaskPanel. A panel's change callback and the add-task dialog both save through SaveTask, which
 * writes one row by SaveRow with Title as the lookup column. ReadTask and SaveTask map the same
 * columns in opposite directions, so a field added to one must be added to the other. The tray
 * menu restores the window or exits, and WndProc raises Program.ShutdownRequested.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Fenlerix;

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
    /// <summary>
    /// One entry per panel added by AddTaskPanel, in the same order as on screen.
    /// </summary>
    private List<TaskPanel> taskPanels = new List<TaskPanel>();
    private DateTime nextRemindTime = DateTime.MaxValue;
    private string defaultText = StringTable.GetString(-1361798471);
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


    #region 任务列表

    /// <summary>
    /// 读取已保存的任务
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
        // A database that can't be read leaves the list empty, as Database.Open swallows its errors.
        try
        {
            // AddTaskPanel keeps the order it is called in, so panels appear in ascending Id.
            foreach (DataRow row in Program.repository.Query("select * from Tasks order by Id").Rows)
            {
                AddTaskPanel(ReadTask(row));
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// 由数据行还原任务，类按任务类型
    /// </summary>
    private static TaskItem ReadTask(DataRow row)
    {
        TaskItem task;
        // The stored TaskType number picks the class; any value other than 备份 or 提醒 falls to
        // default and becomes a CommandTask.
        enumTaskType taskType = (enumTaskType)Convert.ToInt32(row["TaskType"]);
        switch (taskType)
        {
            case enumTaskType.备份:
                BackupTask backupTask = new BackupTask();
                backupTask.sourcePath = row["sourcePath"].ToString();
                backupTask.targetDirectory = row["targetDirectory"].ToString();
                backupTask.keepDays = Convert.ToInt32(row["keepDays"]);
                backupTask.useTimestampName = Convert.ToBoolean(row["useTimestampName"]);
                backupTask.targetType = (enumTargetType)Convert.ToInt32(row["targetType"]);
                task = backupTask;
                break;
            case enumTaskType.提醒:
                ReminderTask reminderTask = new ReminderTask();
                reminderTask.title = row["reminderTitle"].ToString();
                reminderTask.message = row["message"].ToString();
                task = reminderTask;
                break;
            default:
                CommandTask commandTask = new CommandTask();
                // The command text lives in the Category column, which SaveTask writes for 命令
                // tasks.
                commandTask.Command = row["Category"].ToString();
                task = commandTask;
                break;
        }
        task.Title = row["Title"].ToString();
        task.Note = row["Note"].ToString();
        task.TaskType = taskType;
        // IsStarted is kept in the IsDone column, here and in SaveTask.
        task.IsStarted = Convert.ToBoolean(row["IsDone"]);
        task.TimeType = (enumTimeType)Convert.ToInt32(row["TimeType"]);
        task.Schedule = row["Schedule"].ToString();
        task.IsEnabled = Convert.ToBoolean(row["IsEnabled"]);
        return task;
    }

    /// <summary>
    /// 保存任务：任务的全部字段写入任务表的一行
    /// </summary>
    private static void SaveTask(TaskItem task)
    {
        // A database that can't be written is passed over, as Database.Open swallows its errors.
        try
        {
            // A query matching no rows still fills the column schema, giving an empty table to
            // take a new row from.
            DataTable table = Program.repository.Query("select * from Tasks where 1 = 0");
            DataRow row = table.NewRow();
            row["Title"] = task.Title;
            row["Note"] = task.Note;
            row["TaskType"] = (int)task.TaskType;
            row["IsDone"] = task.IsStarted;
            row["TimeType"] = (int)task.TimeType;
            row["Schedule"] = task.Schedule;
            row["IsEnabled"] = task.IsEnabled;
            // Id is never set here. SaveRow leaves it out on insert and, on update, fills it from
            // the row found by Title.
            switch (task.TaskType)
            {
                case enumTaskType.备份:
                    BackupTask backupTask = (BackupTask)task;
                    row["sourcePath"] = backupTask.sourcePath;
                    row["targetDirectory"] = backupTask.targetDirectory;
                    row["keepDays"] = backupTask.keepDays;
                    row["useTimestampName"] = backupTask.useTimestampName;
                    row["targetType"] = (int)backupTask.targetType;
                    break;
                case enumTaskType.提醒:
                    row["reminderTitle"] = ((ReminderTask)task).title;
                    row["message"] = ((ReminderTask)task).message;
                    break;
                case enumTaskType.命令:
                    row["Category"] = ((CommandTask)task).Command;
                    break;
            }
            // With Title as lookup, a task whose Title matches an existing row overwrites that
            // row, so tasks with equal titles share one row.
            Program.repository.SaveRow("Tasks", "Id", "Title", row);
        }
        catch
        {
        }
    }

    /// <summary>
    /// 为任务添加任务面板
    /// </summary>
    private void AddTaskPanel(TaskItem task)
    {
        TaskPanel taskPanel = new TaskPanel();
        taskPanel.Task = task;
        taskPanel.Dock = DockStyle.Top;
        pnlUnFinishedTask.Controls.Add(taskPanel);
        // Docked panels stack from the last in the collection, so this keeps the list in order.
        taskPanel.BringToFront();
        taskPanels.Add(taskPanel);
        taskPanel.RefreshView();
        taskPanel.Subscribe(TaskPanel_Changed);
    }

    /// <summary>
    /// 任务面板的任务修改后保存
    /// </summary>
    private void TaskPanel_Changed(TaskPanel taskPanel)
    {
        // Saves at once under the task's current Title, so a renamed task is saved as a new row.
        SaveTask(taskPanel.Task);
    }

    /// <summary>
    /// 添加任务
    /// </summary>
    private void linkLabelAddTask_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        using (TaskEditor form = new TaskEditor())
        {
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The panel is added before saving, so if the save fails, which SaveTask swallows,
                // the task still shows for this session.
                AddTaskPanel(form.CurrentTask);
                SaveTask(form.CurrentTask);
            }
        }
    }

    #endregion


    #region 系统托盘

    private void tsmiOpenForm_Click(object sender, EventArgs e)
    {
        // Show makes a hidden window visible, Normal undoes a minimize, and Activate brings it to
        // the front.
        Show();
        WindowState = FormWindowState.Normal;
        Activate();
    }

    private void tsmiExitApp_Click(object sender, EventArgs e)
    {
        // Hiding the icon before exit removes it from the tray at once rather than leaving it
        // until the mouse passes over it.
        notifyIcon.Visible = false;
        Application.Exit();
    }

    #endregion


    // 响应WM_QUERYENDSESSION消息，表示操作系统要退出的消息
    protected override void WndProc(ref Message m)
    {
        if (m.Msg == 17)
        {
            // Only the flag is set; base.WndProc still handles the message, so the default reply
            // is unchanged.
            Program.ShutdownRequested = true;
        }
        base.WndProc(ref m);
    }

    private delegate void RefreshHandler();

    private delegate void MessageHandler(string text);
}
