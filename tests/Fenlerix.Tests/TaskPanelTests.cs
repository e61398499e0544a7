/*
 * Checks TaskPanel's labels and timer: Show hosts a panel on a visible form and calls RefreshView,
 * and the tests read lbTime, lbNextExecuteTime and isExecuting by reflection. They cover one-time,
 * time-point and interval schedules, a due command run by the panel's timer, and a failed run
 * logged to Program.repository.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Fenlerix;
using Xunit;

public class TaskPanelTests
{
    private static TaskPanel Show(TaskItem task, Form host)
    {
        TaskPanel panel = new TaskPanel();
        panel.Task = task;
        host.Controls.Add(panel);
        host.Show();
        // RefreshView comes after the form is shown, so the labels are filled on a live control.
        panel.RefreshView();
        return panel;
    }

    private static string Countdown(enumTimeType timeType, string schedule)
    {
        TaskItem task = new ReminderTask();
        task.IsStarted = true;
        task.TimeType = timeType;
        task.Schedule = schedule;
        using (Form host = new Form())
        {
            return TestSupport.Field<Label>(Show(task, host), "lbTime").Text;
        }
    }

    [Fact]
    public void OneTimeTaskAlreadyPastGetsNoCountdown()
    {
        // A one-time schedule an hour in the past must leave lbTime empty.
        Assert.Equal(string.Empty, Countdown(enumTimeType.一次性, DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss")));
    }

    [Fact]
    public void TimePointsGiveTheNextOneAndTomorrowsFirstOnceTodaysArePast()
    {
        string today = DateTime.Now.ToString("yyyy-MM-dd ");
        string tomorrow = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd ");

        // Points are split on the full-width comma; with 00:00:00 already past and 23:59:59 still
        // ahead, the next run is today at 23:59:59.
        Assert.Equal("下次执行时间：" + today + "23:59:59，等待", Countdown(enumTimeType.时间点, "00:00:00，23:59:59"));
        // With the only point already past today, the next run rolls over to tomorrow's first
        // point.
        Assert.Equal("下次执行时间：" + tomorrow + "00:00:00，等待", Countdown(enumTimeType.时间点, "00:00:00"));
    }

    [Fact]
    public void IntervalReadsAsHoursMinutesOrSeconds()
    {
        // 7200 seconds must read as 2小时 and 120 as 2分钟, while 90, which is not whole minutes,
        // stays 90秒.
        foreach (string[] reading in new[] { new[] { "7200", "2小时" }, new[] { "120", "2分钟" }, new[] { "90", "90秒" } })
        {
            TaskItem task = new ReminderTask();
            task.TimeType = enumTimeType.时间间隔;
            task.Schedule = reading[0];
            using (Form host = new Form())
            {
                Assert.Equal("动作：时间间隔（间隔：" + reading[1] + "）", TestSupport.Field<Label>(Show(task, host), "lbNextExecuteTime").Text);
            }
        }
    }

    [Fact]
    public void DueTaskRunsFromItsTimer()
    {
        string marker = Path.Combine(TestSupport.NewFolder(), "ran");
        CommandTask task = new CommandTask();
        task.TaskType = enumTaskType.命令;
        task.IsStarted = true;
        // Two seconds ahead lets the panel's timer fire well within PumpUntil's ten-second limit.
        task.Schedule = DateTime.Now.AddSeconds(2).ToString("yyyy-MM-dd HH:mm:ss");
        task.Command = TestSupport.ScriptWriting(marker);
        using (Form host = new Form())
        {
            Label countdown = TestSupport.Field<Label>(Show(task, host), "lbTime");
            Assert.StartsWith("下次执行时间：", countdown.Text);

            // Done once the script's marker file exists and the countdown is cleared, since a
            // one-time task has no next run.
            TestSupport.PumpUntil(() => File.Exists(marker) && countdown.Text == string.Empty);
        }
    }

    [Fact]
    public void FailedRunIsWrittenToTheLog()
    {
        Program.repository = TestSupport.NewDatabase();
        CommandTask task = new CommandTask();
        task.Title = "broken";
        task.TaskType = enumTaskType.命令;
        task.Command = Path.Combine(TestSupport.NewFolder(), "missing");
        using (Form host = new Form())
        {
            TaskPanel panel = Show(task, host);
            // RunTaskAsync returns at once; waiting for isExecuting to turn false lets the failure
            // reach the log before the form is disposed.
            panel.RunTaskAsync();

            TestSupport.PumpUntil(() => !TestSupport.Field<bool>(panel, "isExecuting"));
        }
        // The command names a file that does not exist, so the run fails and the log row names the
        // task.
        Assert.StartsWith("执行任务失败：任务名称 = broken , 错误 = ", (string)Program.repository.QueryScalar("select LogText from OperationLog"));
    }
}
