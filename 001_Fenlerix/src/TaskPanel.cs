/*
 * Shows one scheduled task in a collapsible row, counts down to its next run and runs it on a
 * background thread. RefreshView fills the labels from Task, syncs the row height with
 * Task.IsEnabled and calls paintNextExecuteTime. paintNextExecuteTime asks canPaint to compute
 * nextExecuteTime for the schedule type and starts the one-second timer1. Each tick runs
 * RunTaskAsync once the time is due, and the worker thread repaints afterwards to schedule the
 * next run. nextExecuteTime and isExecuting are shared between the UI thread and the worker
 * thread. Task must be assigned before RefreshView or any click handler runs.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Fenlerix;


	public sealed partial class TaskPanel:System.Windows.Forms.UserControl
	{
		#region Custom_Definitions

		/// <summary>
		/// 添加、修改任务后的委托
		/// </summary>
		public delegate void TaskChangedHandler(TaskPanel taskPanel);

		#endregion

		#region Custom_Variables

		/// <summary>
		/// 默认高度
		/// </summary>
		private int defaultHeight = 78;

		/// <summary>
		/// 收缩部分高度
		/// </summary>
		private int collapseDefaultHeight = 34;

		/// <summary>
		/// 对应的任务
		/// </summary>
		public TaskItem Task = null;

		/// <summary>
		/// 添加，修改任务额外的事件调用
		/// </summary>
		private event TaskChangedHandler modifiedHandler;

		/// <summary>
		/// 下次执行时间
		/// </summary>
		private DateTime nextExecuteTime = DateTime.MaxValue;

		/// <summary>
		/// 是否正在执行
		/// </summary>
		private bool isExecuting = false;

		#endregion

		/// <summary>
		/// Task stays null until a caller assigns it, and every handler dereferences it.
		/// </summary>
		public TaskPanel()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		#region Custom_Functions

		/// <summary>
		/// 添加、修改任务后的事件触发
		/// </summary>
		/// <param name="handler">事件处理方法</param>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void Subscribe(TaskChangedHandler handler)
		{
			// Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
			// do not overwrite each other's handler list.
			this.modifiedHandler += new TaskChangedHandler(handler);
		}

		/// <summary>
		/// 添加、修改任务后的事件取消
		/// </summary>
		/// <param name="handler">事件处理方法</param>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void Unsubscribe(TaskChangedHandler handler)
		{
			this.modifiedHandler -= new TaskChangedHandler(handler);
		}

		/// <summary>
		/// 添加、修改任务后的事件触发 --- 扩展
		/// </summary>
		public void RaiseChanged()
		{
			// The event field is null while it has no subscribers, so the check avoids a
			// NullReferenceException.
			if (this.modifiedHandler != null)
			{
				this.modifiedHandler(this);
			}
		}

		/// <summary>
		/// 获取标题
		/// </summary> 
		/// <returns>标题</returns>
		public string GetTitle()
		{
			return this.lbTitle.Text;
		}

		/// <summary>
		/// 设置标题
		/// </summary>
		/// <param name="data">标题</param>
		public void SetTitle(string data)
		{
			this.lbTitle.Text = data;
		}

		/// <summary>
		/// llbCollaps的方法，展开或收缩
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void llbExpand_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Row height is the expanded flag: collapsing sets Task.IsEnabled to false and
			// expanding sets it to true.
			if ( this.Height == this.defaultHeight )
			{
				this.Height = this.collapseDefaultHeight;
				llbCollaps.Text = "＋";
				Task.IsEnabled = false;
			}
			else
			{
				this.Height = this.defaultHeight;
				llbCollaps.Text = "－";
				Task.IsEnabled = true;
			}

			// 日志
			string logString = "用户操作：{{ 是否任务展开 = {0} , 任务名称 = {1} }}";
			// The log records 1 for expanded (enabled) and 0 for collapsed.
			logString = string.Format(logString,(Task.IsEnabled ? "1" : "0"), Task.Title);
			Program.repository.WriteOperationLog(logString);
		}

		/// <summary>
		/// lbTaskName的双击方法
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbTaskName_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking the name toggles the row exactly like the collapse link.
			llbExpand_LinkClicked(null, null);
		}
		
		/// <summary>
		/// 根据设定值 设置界面内容
		/// </summary>
		public void RefreshView()
		{
			// 根据是否启用设定标识及功能文字连接颜色
			if ( this.Task.IsStarted )
			{
				// When started, lbTime is shown but left empty; paintNextExecuteTime below decides
				// whether the timer runs.
				llbExpand.Text = "停止该任务";
				llbExpand.LinkColor = Color.CornflowerBlue;
				this.lbTime.Visible = true;
				this.lbTime.Text = string.Empty;
			}
			else
			{
				llbExpand.Text = "启动该任务";
				llbExpand.LinkColor = Color.Gray;
				this.lbTime.Visible = false;
				this.timer1.Enabled = false;
			}

			// 显示任务名称
			lbTaskName.Text = "任务：" + Task.Note;
			// 展示任务类型
			lbLastExecuteTime.Text = "类型：" + this.Task.TaskType.ToString();
			// 显示任务时间条件
			lbNextExecuteTime.Text = "动作：" + this.Task.TimeType + "（" + parseTimeString() + "）";
			// 显示主任务描述
			switch (Task.TaskType)
			{
				case enumTaskType.备份:
					// Each cast assumes TaskType matches the concrete class; a mismatch throws
					// InvalidCastException.
					lbTaskInfo.Text = "备份源：" + ((BackupTask)(this.Task)).sourcePath;
					break;
				case enumTaskType.提醒:
					lbTaskInfo.Text = "提醒内容：" + ((ReminderTask)(this.Task)).title;
					break;
				case enumTaskType.命令:
					lbTaskInfo.Text = "命令：" + ((CommandTask)(this.Task)).Command;
					break;
			}

			// 如果界面的Expand标识与设置值不一致，自动设置控件大小
			if (this.Task.IsEnabled && this.Height == this.collapseDefaultHeight)
			{
				// Calling the toggle keeps the height in line with IsEnabled, and it also writes
				// an operation log entry.
				llbExpand_LinkClicked(null, null);
			}
			if (!this.Task.IsEnabled && this.Height == this.defaultHeight)
			{
				llbExpand_LinkClicked(null, null);
			}

			// 设置下一次执行时间
			this.nextExecuteTime = DateTime.MaxValue;
			// 执行一次运算
			paintNextExecuteTime();
		}

		 /// <summary>
		 /// 解析时间条件，时间间隔转换为小时、分钟或秒的说明
		 /// </summary>
		 /// <returns>时间条件说明</returns>
		 private string parseTimeString()
		{
			string t = this.Task.Schedule;
			if ( this.Task.TimeType == enumTimeType.时间间隔 )
			{
				// Schedule holds whole seconds: 7200 shows "2小时", 120 shows "2分钟" and 90 shows
				// "90秒".
				int i = int.Parse(t);
				if ( i % 3600 == 0 ) return "间隔：" + (i / 3600).ToString() +"小时";
				if ( i % 60 == 0 ) return "间隔：" + (i / 60).ToString() + "分钟";
				return "间隔：" + t + "秒";
			}
			return t;
		}

		/// <summary>
		/// llbIsEnable的方法
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void llbIsEnable_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// 执行任务
			RunTaskAsync();
		}

		/// <summary>
		/// llbEdit的方法
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void llbExecuteNow_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// 写日志
			string logString = "用户操作：{{ 立即执行任务 , 任务名称 = {0} }}";
			// The designer wires llbEdit to this handler, which only logs and raises the change
			// event; it does not execute the task.
			logString = string.Format(logString, Task.Title);
			Program.repository.WriteOperationLog(logString);

			switch (Task.TaskType)
			{
				case enumTaskType.备份:
					logString = "执行备份任务：任务名称 = {0}";
					break;
				case enumTaskType.提醒:
					logString = "执行提醒任务：任务名称 = {0}";
					break;
				case enumTaskType.命令:
					logString = "执行自定义命令：任务名称 = {0}";
					break;
			}
			logString = string.Format(logString, Task.Title);
			Program.repository.WriteOperationLog(logString);

			// 触发修改事件
			RaiseChanged();
		}

		/// <summary>
		/// llbExpand的方法，编辑任务
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void llbEdit_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The designer wires llbExpand here; the editor is disposed afterwards, and Task and
			// the view change only on OK.
			using (TaskEditor form = new TaskEditor())
			{
				form.setEditItem(this.Task);
				if (form.ShowDialog() == DialogResult.OK)
				{
					this.Task = form.CurrentTask;
					RefreshView();
				}
			}
		}

		/// <summary>
		/// 绘制下次任务剩余时间部分
		/// </summary>
		private void paintNextExecuteTime()
		{
			// executeNewThread calls this from a worker thread, so the call is passed to the UI
			// thread through Invoke.
			if (this.InvokeRequired)
			{
				Invoke(new Program.Callback(paintNextExecuteTime));
				return;
			}
			else
			{
				// 设置界面，主要为时间设置
				if (!Task.IsStarted)
				{
					this.lbTime.Visible = false;
					this.timer1.Enabled = false;
					return;
				}

				// 如果下一次执行时间已到，制空，返回
				if ( canPaint() )
				{ 
					this.lbTime.Text = "下次执行时间：" + this.nextExecuteTime.ToString("yyyy-MM-dd HH:mm:ss") + "，等待";
					this.timer1.Enabled = true;
					// The immediate tick lets a time that is already due fire without waiting the
					// first second.
					timer1_Tick(null, null);
				}
				else
				{
					// 不应该显示剩余时间
					this.lbTime.Text = string.Empty;
					// MaxValue means no run is pending, so timer1_Tick never fires in this state.
					this.nextExecuteTime = DateTime.MaxValue;
					this.timer1.Enabled = false;
				}
			}
		}

		/// <summary>
		/// 判断是否应该绘制下一次任务时间 
		/// </summary>
		/// <returns></returns>
		private bool canPaint()
		{
			switch (this.Task.TimeType)
			{
				case enumTimeType.一次性:
					// 根据设定，直接赋值
					nextExecuteTime = DateTime.Parse(this.Task.Schedule);
					// 如果下一次执行时间已到，制空，返回
					if ( nextExecuteTime < DateTime.Now ) return false;
					break;
				case enumTimeType.时间点:
					// 解析任务时间
					string[] timePoints = this.Task.Schedule.Split(",，； ;".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

					// 准备计算时间，当日时间现在时间范围内
					DateTime now = DateTime.Now;
					DateTime nextPoint = DateTime.MinValue;
					DateTime point = now;
					foreach (string s in timePoints)
					{
						// Example: with points "08:00 20:00" at 21:00, no point today is still
						// ahead, so the next loop picks tomorrow at 08:00.
						point = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd ") + s);
						if (point > now)
						{
							if (nextPoint == DateTime.MinValue)
							{
								nextPoint = point;
							}
							else
							{
								if (point.Subtract(now) < nextPoint.Subtract(now)) nextPoint = point;
							}
						}
					}
					// 准备计算时间，次日时间现在时间范围内
					foreach (string s in timePoints)
					{
						point = DateTime.Parse(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd ") + s);
						if (point > now)
						{
							if (nextPoint == DateTime.MinValue)
							{
								nextPoint = point;
							}
							else
							{
								if (point.Subtract(now) < nextPoint.Subtract(now)) nextPoint = point;
							}
						}
					}
					// If no points are given, nextPoint keeps DateTime.MinValue.
					nextExecuteTime = nextPoint;
					break;
				case enumTimeType.时间间隔:
					// The first call after a reset starts from now, so a Schedule of "60" gives
					// now plus 60 seconds.
					if (this.nextExecuteTime == DateTime.MaxValue)
					{
						// 如果下次执行时间还未赋值，赋值为现在时间
						nextExecuteTime = DateTime.Now;
					}
					// A time that has already passed is moved forward one interval from the old
					// time, not from now.
					if (this.nextExecuteTime <= DateTime.Now) nextExecuteTime = nextExecuteTime.AddSeconds(double.Parse(this.Task.Schedule));
					break;
				case enumTimeType.开关系统:
					// 根据设定，直接返回
					return false;
			}
			return true;
		}

		#endregion

		/// <summary>
		/// 执行任务
		/// </summary>
		public void RunTaskAsync()
		{
			// A second click or tick while a run is in progress is ignored.
			if ( this.isExecuting ) return;
			this.isExecuting = true;

			this.lbTime.Text = "正在执行命令 请稍候。。。";
			this.lbTime.Visible = true;

			// 新线程执行任务
			Thread newThread = new Thread(new ThreadStart(executeNewThread));
			// STA lets the task open Windows Forms windows on this thread.
			newThread.SetApartmentState(ApartmentState.STA);
			newThread.Start();
		}

		/// <summary>
		/// 在新线程中执行
		/// </summary>
		private void executeNewThread()
		{
			try
			{
				// Exceptions are written to the operation log with the task title and are not
				// rethrown.
				switch (Task.TaskType)
				{
					case enumTaskType.备份:
						((BackupTask)this.Task).Execute();
						break;
					case enumTaskType.提醒:
						((ReminderTask)this.Task).Execute();
						break;
					case enumTaskType.命令:
						((CommandTask)this.Task).Execute();
						break;
				}
			}
			catch (Exception e)
			{
				Program.repository.WriteOperationLog(string.Format("执行任务失败：任务名称 = {0} , 错误 = {1}", Task.Title, e.Message));
			}
			finally
			{
				// 重绘界面
				if (!Program.ShutdownRequested) paintNextExecuteTime();
				// The flag is cleared only after the repaint, so RunTaskAsync ignores any trigger
				// until then.
				this.isExecuting = false;
			}
		}

		/// <summary>
		/// 计时器事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// The time is reset to MaxValue before running, so an interval task's next period is
			// counted from the repaint after the run finishes.
			if ( this.nextExecuteTime <= DateTime.Now && this.nextExecuteTime.Subtract(DateTime.Now).Seconds <= 3 )
			{
				// 重置时间已达，清空
				this.nextExecuteTime = DateTime.MaxValue;
				// 执行任务
				RunTaskAsync();
			}
		}

	}
