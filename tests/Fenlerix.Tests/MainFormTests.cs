/*
 * Drives MainForm and TaskPanel through Program.repository, which each test points at a new
 * database before building the form. The form must load one TaskPanel per Tasks row into
 * pnlUnFinishedTask, with the class chosen by TaskType, or no panel when the database cannot be
 * read. Adding a task goes through the TaskEditor dialog, and collapsing a panel must disable its
 * task and log the change. Private fields and handlers are reached by reflection through
 * TestSupport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Fenlerix;
using Xunit;

public class MainFormTests
{
    [Fact]
    public void WindowLoadsOnePanelPerSavedTaskWithEveryField()
    {
        Program.repository = TestSupport.NewDatabase();
        // TaskType 0 gives a BackupTask; TimeType 3 and targetType 2 must read back as
        // enumTimeType.开关系统 and enumTargetType.文件夹同步备份, and IsDone 1 as IsStarted true.
        Program.repository.Execute("insert into Tasks (Title, Note, TaskType, IsDone, TimeType, Schedule, IsEnabled, sourcePath, targetDirectory, keepDays, useTimestampName, targetType) values ('backup', 'docs', 0, 1, 3, '', 0, '/src', '/dst', 7, 1, 2)");
        Program.repository.Execute("insert into Tasks (Title, Note, TaskType, IsDone, TimeType, Schedule, IsEnabled, reminderTitle, message) values ('remind', 'r', 1, 0, 2, '90', 1, 'Stand up', 'Stretch')");
        // The command's path is stored in the Category column and must come back as
        // CommandTask.Command.
        Program.repository.Execute("insert into Tasks (Title, Note, TaskType, IsDone, TimeType, Schedule, IsEnabled, Category) values ('command', 'c', 2, 0, 1, '08:00', 1, '/bin/true')");

        using (MainForm form = new MainForm())
        {
            // The panels are checked only after Show, since the form must have filled them by
            // then.
            form.Show();
            List<TaskPanel> panels = TestSupport.Field<List<TaskPanel>>(form, "taskPanels");

            Assert.Equal(3, panels.Count);
            BackupTask backup = (BackupTask)panels[0].Task;
            Assert.Equal(new object[] { "backup", "docs", true, enumTimeType.开关系统, false }, new object[] { backup.Title, backup.Note, backup.IsStarted, backup.TimeType, backup.IsEnabled });
            Assert.Equal(new object[] { "/src", "/dst", 7, true, enumTargetType.文件夹同步备份 }, new object[] { backup.sourcePath, backup.targetDirectory, backup.keepDays, backup.useTimestampName, backup.targetType });
            ReminderTask reminder = (ReminderTask)panels[1].Task;
            Assert.Equal(new object[] { enumTimeType.时间间隔, "90", "Stand up", "Stretch" }, new object[] { reminder.TimeType, reminder.Schedule, reminder.title, reminder.message });
            Assert.Equal("/bin/true", ((CommandTask)panels[2].Task).Command);
            Assert.Equal("命令：/bin/true", TestSupport.Field<Label>(panels[2], "lbTaskInfo").Text);
            Assert.All(panels, panel => Assert.Same(TestSupport.Field<Panel>(form, "pnlUnFinishedTask"), panel.Parent));
        }
    }

    [Fact]
    public void WindowOpensEmptyWhenTheDatabaseCannotBeRead()
    {
        // A string that is not key=value pairs makes every read fail, so the form must open with
        // no panels instead of throwing.
        Program.repository = new Database("not a connection string");

        using (MainForm form = new MainForm())
        {
            form.Show();

            Assert.Empty(TestSupport.Field<List<TaskPanel>>(form, "taskPanels"));
        }
    }

    [Fact]
    public void AddingATaskThroughTheLinkShowsItsPanelScheduled()
    {
        Program.repository = TestSupport.NewDatabase();
        BackupTask task = new BackupTask();
        task.Title = "nightly";
        task.TaskType = enumTaskType.备份;
        task.IsStarted = true;
        // A schedule one minute ahead keeps the task waiting, so the panel must show the countdown
        // text and an enabled timer.
        task.Schedule = DateTime.Now.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss");
        using (MainForm form = new MainForm())
        using (Timer answer = new Timer())
        {
            form.Show();
            // The timer answers the editor dialog: the link handler returns only after the editor
            // closes, so the Tick handler, run by the dialog's message loop, finds the open
            // TaskEditor, loads the task and clicks button3 to confirm it.
            answer.Interval = 50;
            answer.Tick += delegate
            {
                TaskEditor editor = Application.OpenForms.OfType<TaskEditor>().FirstOrDefault();
                // Ticks before the editor appears do nothing; Stop comes first so the task is
                // loaded only once.
                if (editor == null) return;
                answer.Stop();
                editor.setEditItem(task);
                TestSupport.Field<Button>(editor, "button3").PerformClick();
            };
            answer.Start();

            TestSupport.Call(form, "linkLabelAddTask_LinkClicked", null, null);

            TaskPanel panel = TestSupport.Field<List<TaskPanel>>(form, "taskPanels").Single();
            Assert.Equal("nightly", panel.Task.Title);
            Assert.Equal("下次执行时间：" + task.Schedule + "，等待", TestSupport.Field<Label>(panel, "lbTime").Text);
            Assert.True(TestSupport.Field<Timer>(panel, "timer1").Enabled);
        }
    }

    [Fact]
    public void CollapsingAPanelDisablesItsTaskAndWritesALogRow()
    {
        Program.repository = TestSupport.NewDatabase();
        ReminderTask task = new ReminderTask();
        task.Title = "remind";
        TaskPanel panel = new TaskPanel();
        panel.Task = task;
        panel.RefreshView();
        // Its designed height: Mono's default font scales a new panel to another one.
        panel.Height = 78;

        // The handler is called directly with a null sender and null arguments, which it must
        // tolerate.
        TestSupport.Call(panel, "llbExpand_LinkClicked", null, null);

        Assert.False(task.IsEnabled);
        // 34 is the collapsed height that the handler sets from the designed 78.
        Assert.Equal(34, panel.Height);
        // The log row records the expand flag as 0 together with the task title.
        Assert.Equal("用户操作：{ 是否任务展开 = 0 , 任务名称 = remind }", Program.repository.QueryScalar("select LogText from OperationLog"));
    }
}
