/*
 * Executes BackupTask and CommandTask directly against temp folders. File and folder backups go
 * under targetDirectory into a folder named from Note, then into one named with today's date.
 * keepDays decides which older dated folders are removed. The sync type mirrors the source into
 * the Note folder instead. The command test waits for a marker file that its script writes.
 */
using System;
using System.IO;
using System.Linq;

using Fenlerix;
using Xunit;

public class TaskTests
{
    private static string Today
    {
        get { return DateTime.Now.ToString("yyyy-MM-dd"); }
    }

    [Fact]
    public void FileBackupCopiesIntoTodaysFolderAndDropsBackupsPastKeepDays()
    {
        string folder = TestSupport.NewFolder();
        string source = Path.Combine(folder, "report.txt");
        File.WriteAllText(source, "data");
        // Note "a/b" must become the folder "a_b", so the slash does not create nested folders.
        string root = Path.Combine(folder, "target", "a_b");
        string expired = Path.Combine(root, DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd"));
        string recent = Path.Combine(root, DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd"));
        // With keepDays 5, the folder ten days back must go while the ones two and five days back
        // stay, so the fifth day is still kept.
        string lastKept = Path.Combine(root, DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd"));
        // A folder whose name is not a date must be left alone by the cleanup.
        string notDate = Path.Combine(root, "notes");
        Directory.CreateDirectory(expired);
        Directory.CreateDirectory(recent);
        Directory.CreateDirectory(lastKept);
        Directory.CreateDirectory(notDate);
        BackupTask task = new BackupTask();
        task.Note = "a/b";
        task.sourcePath = source;
        task.targetDirectory = Path.Combine(folder, "target");
        task.keepDays = 5;
        task.targetType = enumTargetType.文件;

        task.Execute();

        string copy = Directory.GetFiles(Path.Combine(root, Today)).Single();
        // The copy is named with six digits plus the source's extension.
        Assert.Matches(@"^\d{6}\.txt$", Path.GetFileName(copy));
        Assert.Equal("data", File.ReadAllText(copy));
        Assert.False(Directory.Exists(expired));
        Assert.True(Directory.Exists(recent));
        Assert.True(Directory.Exists(lastKept));
        Assert.True(Directory.Exists(notDate));
    }

    [Fact]
    public void FolderBackupCopiesTheTreeIntoADatedFolder()
    {
        string folder = TestSupport.NewFolder();
        string source = Path.Combine(folder, "source");
        Directory.CreateDirectory(Path.Combine(source, "sub"));
        File.WriteAllText(Path.Combine(source, "top.txt"), "top");
        File.WriteAllText(Path.Combine(source, "sub", "inner.txt"), "inner");
        BackupTask task = new BackupTask();
        task.Note = "docs";
        task.sourcePath = source;
        task.targetDirectory = folder;
        task.keepDays = 1;
        task.useTimestampName = true;
        task.targetType = enumTargetType.文件夹;

        task.Execute();

        // With useTimestampName, the tree goes into a folder named with today's date inside
        // today's dated folder, giving docs/date/date.
        string copy = Path.Combine(folder, "docs", Today, Today);
        Assert.Equal("top", File.ReadAllText(Path.Combine(copy, "top.txt")));
        Assert.Equal("inner", File.ReadAllText(Path.Combine(copy, "sub", "inner.txt")));
    }

    [Fact]
    public void FolderSyncMirrorsTheSourceAndKeepsDateNamedFolders()
    {
        string folder = TestSupport.NewFolder();
        string source = Path.Combine(folder, "source");
        // Though named like an old dated backup, this folder must still reach the mirror with its
        // file.
        Directory.CreateDirectory(Path.Combine(source, "2000-01-01"));
        File.WriteAllText(Path.Combine(source, "kept.txt"), "new");
        File.WriteAllText(Path.Combine(source, "2000-01-01", "old.txt"), "old");
        string mirror = Path.Combine(folder, "mirror");
        Directory.CreateDirectory(Path.Combine(mirror, "gone"));
        // The stale kept.txt must be overwritten, and removed.txt and gone, which the source
        // lacks, must be deleted from the mirror.
        File.WriteAllText(Path.Combine(mirror, "kept.txt"), "stale content");
        File.WriteAllText(Path.Combine(mirror, "removed.txt"), "x");
        BackupTask task = new BackupTask();
        task.Note = "mirror";
        task.sourcePath = source;
        task.targetDirectory = folder;
        task.targetType = enumTargetType.文件夹同步备份;

        task.Execute();

        // The mirror is targetDirectory joined with Note, with no dated folder between them.
        Assert.Equal("new", File.ReadAllText(Path.Combine(mirror, "kept.txt")));
        Assert.Equal("old", File.ReadAllText(Path.Combine(mirror, "2000-01-01", "old.txt")));
        Assert.False(File.Exists(Path.Combine(mirror, "removed.txt")));
        Assert.False(Directory.Exists(Path.Combine(mirror, "gone")));
    }

    [Fact]
    public void CommandTaskRunsItsCommand()
    {
        string marker = Path.Combine(TestSupport.NewFolder(), "ran");
        CommandTask task = new CommandTask();
        task.Command = TestSupport.ScriptWriting(marker);

        task.Execute();

        // Execute may return before the script has run, so the test waits for the marker.
        TestSupport.PumpUntil(() => File.Exists(marker));
    }
}
