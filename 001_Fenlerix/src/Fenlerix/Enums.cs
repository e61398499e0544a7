namespace Fenlerix
{
	/// <summary>
	/// 备份对象类型
	/// </summary>
	internal enum enumTargetType : int
	{
		文件 = 0,
		文件夹 = 1,
		文件夹同步备份 = 2,
	}

	/// <summary>
	/// 任务类型
	/// </summary>
	public enum enumTaskType : int
	{
		/// <summary>
		/// TaskPanel casts each value to its own task class: BackupTask, ReminderTask, CommandTask.
		/// </summary>
		备份 = 0,
		提醒 = 1,
		命令 = 2,
	}

	/// <summary>
	/// 时间类型
	/// </summary>
	public enum enumTimeType : int
	{
		一次性 = 0,
		时间点 = 1,
		时间间隔 = 2,
		开关系统 = 3,
	}
}
