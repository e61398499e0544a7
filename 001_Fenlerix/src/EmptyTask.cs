/// <summary>
/// 空任务
/// </summary>
internal sealed class EmptyTask : TaskItem
{
	public string Note2 = string.Empty;

	public EmptyTask()
	{
	}

	/// <summary>
	/// Execute has no body, so running this task has no effect.
	/// </summary>
	public override void Execute()
	{
	}
}
