/*
 * Copies a file or folder into a dated backup area under targetDirectory, or mirrors a folder
 * there, and then prunes old dated backups. Execute builds backupRoot from targetDirectory plus
 * the task's Note, with characters not allowed in a folder name replaced. File and folder modes
 * write into a subfolder named by today's date and then delete dated subfolders older than
 * keepDays. Sync mode mirrors the source straight into backupRoot through the recursive SyncFolder
 * and skips pruning. CopyFolderContents is a static recursive copy that folder mode uses.
 */
using System;
using System.IO;

using Fenlerix;

/// <summary>
/// 备份任务
/// </summary>
internal sealed class BackupTask : TaskItem
{
	/// <summary>
	/// 备份目标目录
	/// </summary>
	public string targetDirectory = string.Empty;

	/// <summary>
	/// 备份源文件或文件夹
	/// </summary>
	public string sourcePath = string.Empty;

	/// <summary>
	/// 备份保留天数
	/// </summary>
	public int keepDays = 0;

	/// <summary>
	/// 是否以日期命名备份
	/// </summary>
	public bool useTimestampName = false;

	/// <summary>
	/// 备份对象类型
	/// </summary>
	public enumTargetType targetType = enumTargetType.文件;

	public BackupTask()
	{
	}

	/// <summary>
	/// 执行备份
	/// </summary>
	public override void Execute()
	{
		// 任务名称中不能作为文件夹名的字符
		string invalidChars = "\\/:*?\"<>|";
		// Note becomes the backup folder name, so tasks with the same Note share one backup root.
		string folderName = this.Note;
		for (int i = 0; i < invalidChars.Length; i++)
		{
			// Each character in the list becomes an underscore, so a Note of "a/b:c" gives the
			// folder "a_b_c".
			folderName = folderName.Replace(invalidChars.Substring(i, 1), "_");
		}

		string backupRoot = Path.Combine(this.targetDirectory, folderName);
		// Format "yyyy-MM-dd" gives one subfolder per day, and the pruning loop below parses that
		// same name back into a date.
		string target = Path.Combine(backupRoot, DateTime.Now.ToString("yyyy-MM-dd"));

		switch (this.targetType)
		{
			case enumTargetType.文件:
				Directory.CreateDirectory(target);
				FileInfo source = new FileInfo(this.sourcePath);
				if (this.useTimestampName)
				{
					// A date-based name means repeated runs on the same day overwrite one file,
					// since CopyTo is called with overwrite true.
					target = Path.Combine(target, DateTime.Now.ToString("yyyy-MM-dd") + source.Extension);
				}
				else
				{
					// A name built from HHmmss gives each run its own file unless two runs happen
					// within the same second.
					target = Path.Combine(target, DateTime.Now.ToString("HHmmss") + source.Extension);
				}
				source.CopyTo(target, true);
				break;
			case enumTargetType.文件夹:
				Directory.CreateDirectory(target);
				if (this.useTimestampName)
				{
					// The date or time folder is nested inside the day folder, so the copy lands
					// at day\date or day\HHmmss.
					target = Path.Combine(target, DateTime.Now.ToString("yyyy-MM-dd"));
				}
				else
				{
					target = Path.Combine(target, DateTime.Now.ToString("HHmmss"));
				}
				CopyFolderContents(this.sourcePath, target);
				break;
			case enumTargetType.文件夹同步备份:
				// Sync mode writes directly into backupRoot with no date folder, so one mirror is
				// kept up to date.
				SyncFolder(new DirectoryInfo(this.sourcePath), backupRoot);
				// Returning here skips pruning, which would otherwise delete mirrored subfolders
				// whose names parse as dates.
				return;
		}

		// 删除超过保留天数的备份
		DateTime expireDate = DateTime.Today.AddDays(this.keepDays * -1);
		DirectoryInfo root = new DirectoryInfo(backupRoot);
		foreach (DirectoryInfo directory in root.GetDirectories())
		{
			DateTime date;
			// Only folder names that parse as dates are considered; any other folder is left
			// alone.
			if (DateTime.TryParse(directory.Name, out date))
			{
				if (date < expireDate) directory.Delete(true);
			}
		}
	}

	/// <summary>
	/// 同步文件夹：复制新增或修改的文件，删除源中已不存在的文件和文件夹
	/// </summary>
	/// <param name="source">源文件夹</param>
	/// <param name="targetPath">目标文件夹</param>
	private void SyncFolder(DirectoryInfo source, string targetPath)
	{
		// Subfolders are synced before files, and each level creates its target folder if it is
		// missing.
		if (!Directory.Exists(targetPath)) Directory.CreateDirectory(targetPath);
		DirectoryInfo target = new DirectoryInfo(targetPath);

		foreach (DirectoryInfo subDirectory in source.GetDirectories())
		{
			this.SyncFolder(subDirectory, Path.Combine(targetPath, subDirectory.Name));
		}

		foreach (FileInfo file in source.GetFiles())
		{
			bool needCopy = false;
			// A file is copied when it is missing from the target or differs in length or
			// last-write time; otherwise the copy is skipped.
			FileInfo[] existing = target.GetFiles(file.Name, SearchOption.TopDirectoryOnly);
			if (existing.Length == 0)
			{
				needCopy = true;
			}
			else if (!(file.Length == existing[0].Length && file.LastWriteTime == existing[0].LastWriteTime))
			{
				needCopy = true;
			}
			if (needCopy) file.CopyTo(Path.Combine(targetPath, file.Name), true);
		}

		// Files in the target with no same-named file in the source are deleted, so deletions in
		// the source carry over.
		foreach (FileInfo file in target.GetFiles())
		{
			if (source.GetFiles(file.Name, SearchOption.TopDirectoryOnly).Length == 0)
			{
				file.Delete();
			}
		}

		foreach (DirectoryInfo subDirectory in target.GetDirectories())
		{
			// Target subfolders with no matching source folder are removed together with their
			// contents.
			if (!Directory.Exists(Path.Combine(source.FullName, subDirectory.Name))) subDirectory.Delete(true);
		}
	}

	/// <summary>
	/// 复制文件夹内容
	/// </summary>
	/// <param name="sourceDir">源文件夹</param>
	/// <param name="targetDir">目标文件夹</param>
	public static void CopyFolderContents(string sourceDir, string targetDir)
	{
		// A trailing backslash is added so that the paths can be joined by plain string
		// concatenation below.
		if (sourceDir.Substring(sourceDir.Length - 1) != "\\")
		{
			sourceDir += "\\";
		}
		if (targetDir.Substring(targetDir.Length - 1) != "\\")
		{
			targetDir += "\\";
		}
		// If the source folder does not exist, nothing is copied and no target folder is created.
		if (Directory.Exists(sourceDir))
		{
			if (!Directory.Exists(targetDir))
			{
				Directory.CreateDirectory(targetDir);
			}
			foreach (string file in Directory.GetFiles(sourceDir))
			{
				File.Copy(file, targetDir + Path.GetFileName(file), true);
			}
			foreach (string directory in Directory.GetDirectories(sourceDir))
			{
				// The subfolder's name is the text after the last backslash, and it recurses into
				// the matching target path.
				CopyFolderContents(directory, targetDir + directory.Substring(directory.LastIndexOf("\\") + 1));
			}
		}
	}
}
