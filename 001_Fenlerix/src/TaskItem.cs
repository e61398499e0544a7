/// <summary>
/// 任务信息类
/// </summary>
public class TaskItem
{
    /// <summary>
    /// Text fields start empty rather than null; a new item starts with IsEnabled true and IsDone
    /// false.
    /// </summary>
    public string Title = string.Empty;
    public string Note = string.Empty;
    public Fenlerix.enumTaskType TaskType = Fenlerix.enumTaskType.提醒;
    public bool IsDone = false;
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
/// 带分类的任务记录类
/// </summary>
internal sealed class TaskRecord : TaskItem
{
    public string Category = string.Empty;

    /// <summary>
    /// 执行命令
    /// </summary>
    public override void Execute()
    {
        System.Diagnostics.Process.Start(this.Category);
    }
}
