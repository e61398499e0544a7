/*
 * Plays a sound file through the Windows MCI string interface declared in MultimediaNative. Open
 * converts the path to its short form, builds a command around it and sends three commands in
 * turn. Stop, Play and Pause then act on what was opened and record the outcome in State.Status.
 * GetLength and GetPosition read a number into a buffer and divide it by 1000. Each call first
 * refills its buffer with a padding character, so the native function gets a fixed-size string to
 * write into.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// 声音播放类
/// </summary>
public sealed partial class Player
{
    private int result;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
    private string shortPath = string.Empty;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
    private string lengthBuffer = string.Empty;
    [MarshalAs(UnmanagedType.LPTStr)]
    private string returnBuffer = string.Empty;

    /// <summary>
    /// 播放器状态
    /// </summary>
    public PlayerState State = default(PlayerState);

    /// <summary>
    /// 获取当前文件路径
    /// </summary>
    public string GetFilePath()
    {
        return State.FilePath;
    }

    /// <summary>
    /// 打开声音文件
    /// </summary>
    /// <param name="filePath">文件路径</param>
    public void Open(string filePath)
    {
        try
        {
            returnBuffer = string.Empty;
            returnBuffer = returnBuffer.PadLeft(127, Convert.ToChar(StringTable.GetString(-1361797472)));
            shortPath = string.Empty;
            shortPath = shortPath.PadLeft(260, Convert.ToChar(StringTable.GetString(-1361797472)));
            State.FilePath = filePath;
            // The 260-character padded string is the output buffer, and its length is passed so
            // the function knows the space; TrimBuffer then cuts the result down.
            result = MultimediaNative.GetShortPathName(State.FilePath, shortPath, shortPath.Length);
            shortPath = TrimBuffer(shortPath);
            // The short path, with character 34 on each side, goes between two string-table
            // fragments to form one command.
            shortPath = StringTable.GetString(-1361797464) + Convert.ToChar(34) + shortPath + Convert.ToChar(34) + StringTable.GetString(-1361797476);
            // Three commands go out in a fixed order: one also sent by Play, then the built
            // command with the file, then a third; any exception is swallowed.
            result = MultimediaNative.mciSendString(StringTable.GetString(-1361797495), returnBuffer, returnBuffer.Length, 0);
            result = MultimediaNative.mciSendString(shortPath, returnBuffer, returnBuffer.Length, 0);
            result = MultimediaNative.mciSendString(StringTable.GetString(-1361797383), returnBuffer, returnBuffer.Length, 0);
            State.Status = PlayStatus.Playing;
        }
        catch
        {
        }
    }

    /// <summary>
    /// 停止播放
    /// </summary>
    public void Stop()
    {
        returnBuffer = string.Empty;
        returnBuffer = returnBuffer.PadLeft(127, Convert.ToChar(StringTable.GetString(-1361797472)));
        MultimediaNative.mciSendString(StringTable.GetString(-1361797440), returnBuffer, returnBuffer.Length, 0);
        // Setting State.Status works in place because State is a field, not a property.
        State.Status = PlayStatus.Stopped;
    }

    /// <summary>
    /// 播放
    /// </summary>
    public void Play()
    {
        returnBuffer = string.Empty;
        returnBuffer = returnBuffer.PadLeft(128, Convert.ToChar(StringTable.GetString(-1361797472)));
        result = MultimediaNative.mciSendString(StringTable.GetString(-1361797569), returnBuffer, 128, 0);
        result = MultimediaNative.mciSendString(StringTable.GetString(-1361797495), returnBuffer, 128, 0);
        State.Status = PlayStatus.Playing;
    }

    /// <summary>
    /// 暂停
    /// </summary>
    public void Pause()
    {
        returnBuffer = string.Empty;
        returnBuffer = returnBuffer.PadLeft(128, Convert.ToChar(StringTable.GetString(-1361797472)));
        result = MultimediaNative.mciSendString(StringTable.GetString(-1361797587), returnBuffer, returnBuffer.Length, 0);
        State.Status = PlayStatus.Paused;
    }

    /// <summary>
    /// Trims whitespace and then drops the last character, e.g. "abcX " becomes "abc". A buffer
    /// that trims to empty makes Substring throw, and Open's catch absorbs that.
    /// </summary>
    private string TrimBuffer(string text)
    {
        if (text.Length < 1)
            return string.Empty;
        text = text.Trim();
        text = text.Substring(0, text.Length - 1);
        return text;
    }

    /// <summary>
    /// 获取总时长（秒）
    /// </summary>
    public int GetLength()
    {
        lengthBuffer = string.Empty;
        lengthBuffer = lengthBuffer.PadLeft(128, Convert.ToChar(StringTable.GetString(-1361797472)));
        MultimediaNative.mciSendString(StringTable.GetString(-1361797605), lengthBuffer, lengthBuffer.Length, 0);
        lengthBuffer = lengthBuffer.Trim();
        if (lengthBuffer == string.Empty)
            return 0;
        // The value is truncated to whole units, e.g. 183500 gives 183.
        return (int)(Convert.ToDouble(lengthBuffer) / 1000d);
    }

    /// <summary>
    /// 获取当前播放位置（秒）
    /// </summary>
    public int GetPosition()
    {
        lengthBuffer = string.Empty;
        lengthBuffer = lengthBuffer.PadLeft(128, Convert.ToChar(StringTable.GetString(-1361797472)));
        MultimediaNative.mciSendString(StringTable.GetString(-1361797519), lengthBuffer, lengthBuffer.Length, 0);
        lengthBuffer = lengthBuffer.Trim();
        if (lengthBuffer == string.Empty)
            return 0;
        // Also stored in State.Position, besides being returned.
        State.Position = (int)(Convert.ToDouble(lengthBuffer) / 1000d);
        return State.Position;
    }

    /// <summary>
    /// 播放器状态结构
    /// </summary>
    public struct PlayerState
    {
        public bool IsOpen;
        public int Length;
        public int Position;
        public int Volume;
        public int Flags;
        public string FilePath;
        public PlayStatus Status;
    }

    /// <summary>
    /// 播放状态
    /// </summary>
    public enum PlayStatus
    {
        Stopped,
        Playing,
        Paused,
    }
}
