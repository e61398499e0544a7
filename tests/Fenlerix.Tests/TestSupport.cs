using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Xunit;

internal static class TestSupport
{
    /// <summary>
    /// A new folder under the system's temp folder.
    /// </summary>
    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "fenlerix-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>
    /// A database made from the program's schema file, in a new file.
    /// </summary>
    public static Database NewDatabase()
    {
        Database database = new Database("Data Source=" + Path.Combine(NewFolder(), "fenlerix.db"));
        database.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")));
        return database;
    }

    /// <summary>
    /// An executable script that writes the file it is given.
    /// </summary>
    public static string ScriptWriting(string file)
    {
        string script = Path.Combine(NewFolder(), "touch.sh");
        File.WriteAllText(script, "#!/bin/sh\necho ran > '" + file + "'\n");
        Process.Start("chmod", "+x " + script).WaitForExit();
        return script;
    }

    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    public static object Call(object target, string name, params object[] arguments)
    {
        return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, arguments);
    }

    /// <summary>
    /// Runs this thread's window messages until the condition holds; fails after ten seconds.
    /// </summary>
    public static void PumpUntil(Func<bool> condition)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!condition())
        {
            Assert.True(DateTime.Now < end, "timed out");
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }
}
