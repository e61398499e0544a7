/*
 * Runs a ReminderTask and checks that it opens a ReminderPopup whose caption is the task's title
 * and whose txtContent shows its message, and that btnClose closes it.
 */
using System.Linq;
using System.Windows.Forms;

using Xunit;

public class ReminderTests
{
    [Fact]
    public void ReminderShowsAPopupWithItsTitleAndMessageThatItsButtonCloses()
    {
        ReminderTask task = new ReminderTask();
        task.title = "Stand up";
        task.message = "Stretch";

        task.Execute();

        ReminderPopup popup = null;
        TestSupport.PumpUntil(() => (popup = Application.OpenForms.OfType<ReminderPopup>().FirstOrDefault()) != null && popup.Visible);
        // Invoke runs the reads on the popup's own thread, while PumpUntil keeps this thread's
        // messages flowing.
        string[] shown = (string[])popup.Invoke(new System.Func<string[]>(() => new[] { popup.Text, TestSupport.Field<TextBox>(popup, "txtContent").Text }));
        Assert.Equal(new[] { "Stand up", "Stretch" }, shown);
        popup.Invoke(new MethodInvoker(TestSupport.Field<Button>(popup, "btnClose").PerformClick));
        TestSupport.PumpUntil(() => !Application.OpenForms.OfType<ReminderPopup>().Any());
    }
}
