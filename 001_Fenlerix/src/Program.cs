/*
 * Holds shared state and the entry point. Main builds the one Database from a string-table prefix
 * and DatabasePath, gives the same instance to SettingsStore, and runs MainForm. A single Player
 * is loaded by PrepareFile and started by Play, with every player error swallowed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

/// <summary>
/// 应用程序类的主入口点。
/// </summary>
static class Program
{
    public static Database repository;
    public static string AppFolder = GetAppFolder();
    /// <summary>
    /// Static fields initialize in textual order, so AppFolder is set first; placed above it, this
    /// path would lose its folder part.
    /// </summary>
    public static string DatabasePath = AppFolder + StringTable.GetString(-1361797988);
    public static bool ShutdownRequested = false;
    private static Player player = new Player();

    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    [STAThread]
    static void Main()
    {
        repository = new Database(StringTable.GetString(-1361797288) + DatabasePath);
        SettingsStore.Store = repository;
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainForm()); // 为MainForm类的实例启动标准应用程序消息循环
    }

    /// <summary>
    /// 获取程序所在目录
    /// </summary>
    /// <returns>以目录分隔符结尾的目录路径</returns>
    public static string GetAppFolder()
    {
        string path = Assembly.GetExecutingAssembly().Location;
        // Keeps everything up to and including the last separator fragment. When none is found,
        // LastIndexOf gives -1 and the result is empty, as it also is for an empty Location, so
        // the main module's directory is used instead.
        path = path.Substring(0, path.LastIndexOf(StringTable.GetString(-1361797996)) + 1);
        if (path.Trim() == string.Empty)
        {
            path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            if (!path.EndsWith(StringTable.GetString(-1361797996)))
                path += StringTable.GetString(-1361797996);
        }
        return path;
    }

    /// <summary>
    /// 载入声音文件
    /// </summary>
    /// <param name="filePath">文件路径</param>
    public static void PrepareFile(string filePath)
    {
        try
        {
            // Player.Open leaves the status at Playing, so Stop follows at once; the file stays
            // loaded for Play.
            player.Open(filePath);
            player.Stop();
        }
        catch
        {
        }
    }

    /// <summary>
    /// 播放已载入的声音
    /// </summary>
    public static void Play()
    {
        try
        {
            player.Play();
        }
        catch
        {
        }
    }

    public delegate void Callback();
}
