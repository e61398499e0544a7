/*
 * Sets up the updater's global state, opens its main window, and waits until the status label
 * leaves its first text; then it checks that the failure shown matches AppState.StatusMessage and
 * that the cancel button disposes the window.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Xunit;

public class MainFormTests
{
    [Fact]
    public void WindowShowsTheCheckOutcomeAndItsCancelButtonClosesIt()
    {
        // As Program.Main sets them before the form is made.
        AppState.ServerBaseUrl = AppState.DefaultServerUrl;
        AppState.LocalInstallPath = AppDomain.CurrentDomain.BaseDirectory;
        AppState.TempFolder = Path.Combine(Path.GetTempPath(), "update-tests");
        MainForm form = new MainForm();
        // The controls are private fields, so reflection reads them; a renamed field makes
        // GetField return null and GetValue throw.
        Label status = (Label)typeof(MainForm).GetField("label7", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        Button cancel = (Button)typeof(MainForm).GetField("button2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        string checking = status.Text;

        form.Show();
        // The ten-second limit ends the wait, so an unchanged status fails the StartsWith
        // assertion instead of hanging.
        DateTime end = DateTime.Now.AddSeconds(10);
        while (status.Text == checking && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }

        // Here the service's setting name is a hidden string, so the check fails at new Service().
        Assert.StartsWith("检查更新失败（SettingsPropertyNotFoundException）", status.Text);
        Assert.Equal(AppState.StatusMessage, status.Text);
        cancel.PerformClick();
        Assert.True(form.IsDisposed);
    }
}
