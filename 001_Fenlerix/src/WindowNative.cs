using System;
using System.Runtime.InteropServices;

/// <summary>
/// 非托管类型、方法声明类
/// </summary>
sealed class WindowNative
{
    /// <summary>
    /// 改变一个子窗口、弹出式窗口或顶层窗口的尺寸,位置和Z 序。
    /// </summary>
    /// <param name="hWnd">窗口句柄</param>
    /// <param name="hWndInsertAfter">位于被置位的窗口前面的窗口句柄。</param>
    /// <param name="X">新位置的左边界</param>
    /// <param name="Y">新位置的上边界</param>
    /// <param name="cx">以像素为单位的窗口新的宽度</param>
    /// <param name="cy">以像素为单位的窗口新的高度</param>
    /// <param name="uFlags">窗口尺寸和定位的标志</param>
    /// <returns>如果函数调用成功，返回值为非零，如果函数调用失败零。</returns>
    [DllImport("user32", EntryPoint = "SetWindowPos")]
    public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);
}
