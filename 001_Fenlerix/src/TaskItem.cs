/// <summary>
/// 任务信息类
/// </summary>
public class TaskItem
{
    /// <summary>
    /// Text fields start empty rather than null; a new item starts with IsEnabled true and IsStarted
    /// false.
    /// </summary>
    public string Title = string.Empty;
    public string Note = string.Empty;
    public Fenlerix.enumTaskType TaskType = Fenlerix.enumTaskType.提醒;
    public bool IsStarted = false;
    public Fenlerix.enumTimeType TimeType = Fenlerix.enumTimeType.一次性;
    public string Schedule = string.Empty;
    public bool IsEnabled = true;

    /// <summary>
    /// 执行任务
    /// </summary>
    public virtual void Execute()
    {
    }
}

/// <summary>
/// 命令任务
/// </summary>
internal sealed class CommandTask : TaskItem
{
    public string Command = string.Empty;

    /// <summary>
    /// 执行命令
    /// </summary>
    public override void Execute()
    {
        System.Diagnostics.Process.Start(this.Command);
    }
}
