using System.Windows.Forms;

/// <summary>
/// 消息提示类
/// </summary>
internal sealed class MessageHelper
{
    /// <summary>
    /// 显示提示消息
    /// </summary>
    /// <param name="text">消息内容</param>
    public static void ShowMessage(string text)
    {
        // Always one OK button with the information icon and a fixed caption.
        MessageBox.Show(text, StringTable.GetString(-1361797445), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
}
