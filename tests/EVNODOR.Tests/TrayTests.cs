/*
 * Drives the toolbar's tray icon and its window management. The first test checks the context
 * menu's order and what its Show/hide, Information and Exit items do to the form and icon. The
 * second test starts openbox, minimizes the toolbar and waits for it to hide. It then shows the
 * form again, moves it, and reads the saved position from the settings file. The constructor
 * resets the settings before each test.
 */
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using EVNODOR.Forms;
using EVNODOR.Util;
using Xunit;

namespace EVNODOR.Tests
{
    public class TrayTests
    {
        public TrayTests()
        {
            Ui.FreshSettings();
        }

        [Fact]
        public void TrayMenu_ShowHide_Information_Exit()
        {
            Ui.WithForm((form, dialogs) =>
            {
                ToolStripItemCollection items = Ui.Field<NotifyIcon>(form, "notifyIconEvnodor").ContextMenuStrip.Items;
                // Separators map to "", so the expected list fixes the full order. The indexes 0,
                // 2 and 4 clicked below depend on that order.
                Assert.Equal(new[] { "Show/hide", "", "Information", "", "Exit" }, items.Cast<ToolStripItem>().Select(i => i is ToolStripSeparator ? "" : i.Text));

                Ui.Click(items[0]);
                Assert.False(form.Visible);
                Ui.Click(items[0]);
                Assert.True(form.Visible);

                bool information = false;
                // The flag is read straight after the click, so the handler must have run from the
                // watcher's timer while the click was handled.
                dialogs.On<CInformationForm>(info => { information = true; info.Close(); });
                Ui.Click(items[2]);
                Assert.True(information);

                // Exit is checked only by the form and the tray icon becoming hidden. WithForm
                // still disposes the form afterwards.
                Ui.Click(items[4]);
                Assert.False(form.Visible);
                Assert.False(Ui.Field<NotifyIcon>(form, "notifyIconEvnodor").Visible);
            });
        }

        /// <summary>Minimizing is the window manager's work: openbox, started here, takes it on.</summary>
        [Fact]
        public void Minimizing_HidesToTheTray_AndMovingSavesThePosition()
        {
            Ui.WithForm((form, dialogs) =>
            {
                using (Process openbox = Ui.StartOpenbox())
                {
                    form.WindowState = FormWindowState.Minimized;
                    // Polls up to 20 times at 100 ms, about two seconds, pumping messages so the
                    // form can react to openbox's minimize. If the form is still visible after
                    // that, the assertion below fails.
                    for (int i = 0; i < 20 && form.Visible; i++)
                    {
                        Thread.Sleep(100);
                        Application.DoEvents();
                    }
                    openbox.Kill();
                    openbox.WaitForExit();
                }
                Assert.False(form.Visible);

                form.Show();
                // The X server's moves of the window as openbox ends reach the form before it is moved.
                Thread.Sleep(300);
                Application.DoEvents();
                // 200 and 150 are read back below as the strings "200" and "150" from LocationX
                // and LocationY.
                form.Location = new Point(200, 150);
            });
            XElement file = XElement.Load(CEvnodorDefine.CONFIG_PATH);
            Assert.Equal("200", file.Element("LocationX").Value);
            Assert.Equal("150", file.Element("LocationY").Value);
        }
    }
}
