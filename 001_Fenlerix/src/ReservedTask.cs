/// <summary>
/// 保留任务
/// </summary>
internal sealed class ReservedTask : TaskItem
{
	public string label = string.Empty;
	public string data = string.Empty;
	public string note = string.Empty;

	public ReservedTask()
	{
	}

	/// <summary>
	/// Execute has no body, so running this task neither reads nor changes these three fields.
	/// </summary>
	public override void Execute()
	{
	}
}
