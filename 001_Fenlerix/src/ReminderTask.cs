using System;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// 提醒任务
/// </summary>
internal sealed class ReminderTask : TaskItem
{
	/// <summary>
	/// 提醒标题
	/// </summary>
	public string title = string.Empty;

	/// <summary>
	/// 提醒内容
	/// </summary>
	public string message = string.Empty;

	public ReminderTask()
	{
	}

	/// <summary>
	/// 在新线程中显示提醒窗口
	/// </summary>
	public override void Execute()
	{
		// A separate STA thread runs the modal popup, so Execute returns at once.
		Thread thread = new Thread(new ThreadStart(ShowReminder));
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
	}

	/// <summary>
	/// 显示提醒窗口，程序已请求退出且没有其他窗口时结束进程
	/// </summary>
	private void ShowReminder()
	{
		ReminderPopup popup = new ReminderPopup(title, message);
		popup.ShowDialog();
		// Ends the process when shutdown was requested and this popup was the last open form.
		if (Program.ShutdownRequested && Application.OpenForms.Count == 0) Environment.Exit(0);
	}
}
