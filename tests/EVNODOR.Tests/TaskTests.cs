/*
 * Runs task-scheduler registration where it fails, once directly on CTaskScheduleBlogic and once
 * through the toolbar's task tab, and checks the error text each path reports.
 */
using System.Windows.Forms;
using EVNODOR.TaskSchedule.Blogic;
using Xunit;

namespace EVNODOR.Tests
{
    /// <summary>The Task Scheduler stand-in refuses as Windows does where its class is not registered.</summary>
    public class TaskTests
    {
        [Fact]
        public void Regist_FailsAtTheProcessStepWithTheSchedulersError()
        {
            CTaskScheduleBlogic taskBL = new CTaskScheduleBlogic();
            // regist reports failure by returning false. emsg names the step that failed, and
            // edata carries the scheduler's own error text.
            Assert.False(taskBL.regist(out string emsg, out string edata));
            Assert.Equal("TaskScheduleBlogic processに失敗しました。", emsg);
            Assert.Contains("Class not registered", edata);
            // After the failed registration, neither query reports a task or silent mode.
            Assert.False(taskBL.IsRegistratedTask());
            Assert.False(taskBL.IsSilentMode());
        }

        [Fact]
        public void TaskTab_OffersRegistAlone_AndRegistShowsFaultWithItsReason()
        {
            Ui.FreshSettings();
            Ui.WithForm((form, dialogs) =>
            {
                Assert.True(Ui.Field<Button>(form, "btnRegistTask").Enabled);
                Assert.False(Ui.Field<Button>(form, "btnDeleteTask").Enabled);
                // Silent mode is checked in fresh default settings.
                Assert.True(Ui.Field<CheckBox>(form, "checkBoxRegistTaskSilentMode").Checked);
                Ui.Click(form, "btnRegistTask");
                // Exactly one message box must have been shown; Assert.Single returns its
                // "caption: text".
                string message = Assert.Single(dialogs.Messages);
                Assert.StartsWith("Regist Task Scheduler: Fault" + System.Environment.NewLine + "TaskScheduleBlogic processに失敗しました。", message);
                Assert.Contains("Class not registered", message);
                // Registration stays offered after the failure.
                Assert.True(Ui.Field<Button>(form, "btnRegistTask").Enabled);
            });
        }
    }
}
