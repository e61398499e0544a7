/*
 * Declares two native Windows functions for Player: GetShortPathName from kernel32 gives a path's
 * short form, and mciSendString from winmm sends MCI command strings.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 声明多媒体类
/// </summary>
public sealed class MultimediaNative
{
    [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
    public static extern int GetShortPathName(
        string path,        // 文件长路径名
        string shortPath,   // 文件短路径名
        int shortPathLength // 文件短路径名长度
    );

    [DllImport("winmm.dll", CharSet = CharSet.Auto)]
    public static extern int mciSendString(
        string lpstrCommand,
        string lpstrReturnString,
        int uReturnLength,
        int hwndCallback
    );
}
