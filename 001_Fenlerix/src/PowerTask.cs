/// <summary>
/// 电源操作
/// </summary>
internal enum PowerAction
{
}

/// <summary>
/// 电源任务
/// </summary>
internal sealed class PowerTask : TaskItem
{
	public PowerAction powerAction;
	public bool confirmed = false;

	public PowerTask()
	{
	}

	/// <summary>
	/// Execute does nothing, so running this task has no effect.
	/// </summary>
	public override void Execute()
	{
	}
}
