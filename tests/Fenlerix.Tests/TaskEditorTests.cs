/*
 * Round-trips tasks through TaskEditor: setEditItem loads a task, button3 confirms with
 * DialogResult.OK, and CurrentTask gives the result. Every public field must survive unchanged for
 * each of the three task classes. Choosing another type in comboBox1 must yield that type's class
 * with the shared fields carried over.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Fenlerix;
using Xunit;

public class TaskEditorTests
{
    private static TaskItem Edit(TaskItem task, int? newTaskType)
    {
        using (TaskEditor editor = new TaskEditor())
        {
            editor.Show();
            editor.setEditItem(task);
            // The combo index is set from the enumTaskType value, so this relies on the list order
            // matching the enum order.
            if (newTaskType.HasValue) TestSupport.Field<ComboBox>(editor, "comboBox1").SelectedIndex = newTaskType.Value;
            TestSupport.Field<Button>(editor, "button3").PerformClick();
            Assert.Equal(DialogResult.OK, editor.DialogResult);
            return editor.CurrentTask;
        }
    }

    private static object[] Fields(TaskItem task)
    {
        // Only public instance fields are compared, in reflection order, so the two arrays line up
        // only for objects of the same class.
        return task.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Select(field => field.GetValue(task)).ToArray();
    }

    [Fact]
    public void TaskOfEachTypeGoesThroughTheEditorUnchanged()
    {
        BackupTask backup = new BackupTask();
        backup.Title = "nightly";
        backup.Note = "docs";
        backup.TaskType = enumTaskType.备份;
        backup.TimeType = enumTimeType.一次性;
        backup.Schedule = "2030-01-02 03:04:05";
        backup.IsEnabled = false;
        backup.IsStarted = true;
        backup.sourcePath = "/data/source";
        backup.targetDirectory = "/data/backup";
        backup.keepDays = 7;
        backup.useTimestampName = true;
        backup.targetType = enumTargetType.文件夹同步备份;
        ReminderTask reminder = new ReminderTask();
        reminder.TimeType = enumTimeType.时间点;
        reminder.Schedule = "08:00,20:30";
        reminder.title = "Stand up";
        reminder.message = "Stretch";
        CommandTask command = new CommandTask();
        command.TaskType = enumTaskType.命令;
        command.TimeType = enumTimeType.时间间隔;
        command.Schedule = "5400";
        command.Command = "/bin/true";

        foreach (TaskItem task in new TaskItem[] { backup, reminder, command })
        {
            TaskItem edited = Edit(task, null);

            // The class is checked first, since the fields of two different classes would not line
            // up.
            Assert.IsType(task.GetType(), edited);
            Assert.Equal(Fields(task), Fields(edited));
        }
    }

    [Fact]
    public void ChangedTypeGivesTheNewTypesClass()
    {
        BackupTask backup = new BackupTask();
        backup.Title = "nightly";
        backup.TaskType = enumTaskType.备份;
        backup.TimeType = enumTimeType.开关系统;

        // Switching the combo to 提醒 must give a ReminderTask that still carries the title.
        TaskItem edited = Edit(backup, (int)enumTaskType.提醒);

        Assert.IsType<ReminderTask>(edited);
        Assert.Equal(enumTaskType.提醒, edited.TaskType);
        Assert.Equal("nightly", edited.Title);
    }
}
