using System.Collections.Generic;
using System.Windows.Forms;
using EVNODOR.Components;
using EVNODOR.Forms;
using EVNODOR.Util;
using Xunit;

namespace EVNODOR.Tests
{
    public class InformationTests
    {
        [Fact]
        public void InformationButton_ShowsProductVersionCopyrightAndLinks()
        {
            // Deletes the settings file and writes a new one with defaults, so the toolbar starts
            // from a known state.
            Ui.FreshSettings();
            // Filled on the UI thread inside the handler and read here only after WithForm, which
            // joins that thread.
            Dictionary<string, string> shown = new Dictionary<string, string>();
            Ui.WithForm((form, dialogs) =>
            {
                // Registered before the click, because the watcher's timer hands the dialog to
                // this handler while the click is still being handled.
                dialogs.On<CInformationForm>(info =>
                {
                    foreach (string label in new[] { "labelProductName", "labelVersion", "labelCopyRight", "textBox1" })
                    {
                        // Ui.Field reads a non-public instance field by name through reflection.
                        // If a field is renamed, GetField returns null and the test throws.
                        shown[label] = Ui.Field<Control>(info, label).Text;
                    }
                    foreach (string link in new[] { "clinkLabelWebSite", "clinkLabelTwitter", "cLinkLabelSupportJPN", "cLinkLabelSupportENG",
                        "cLinkLabelHistoryJPN", "cLinkLabelHistoryENG", "cLinkLabelNoticeJPN", "cLinkLabelNoticeENG" })
                    {
                        shown[link] = Ui.Field<CCommonLinkLabel>(info, link).URL;
                    }
                    // Closing the dialog lets the click below return and the body finish.
                    info.Close();
                });
                Ui.Click(form, "cInformationButton");
            });
            Assert.Equal(CEvnodorDefine.PRODUCT, shown["labelProductName"]);
            Assert.Equal("Version " + CEvnodorDefine.VERSION, shown["labelVersion"]);
            Assert.Equal(CEvnodorDefine.COPYRIGHT, shown["labelCopyRight"]);
            // The text in textBox1 is not compared with any constant, only required to be
            // non-empty.
            Assert.NotEmpty(shown["textBox1"]);
            Assert.Equal(CEvnodorDefine.WEBSITE_URL, shown["clinkLabelWebSite"]);
            Assert.Equal(CEvnodorDefine.TWITTER_URL, shown["clinkLabelTwitter"]);
            Assert.Equal(CEvnodorDefine.SUPPORT_JPN_URL, shown["cLinkLabelSupportJPN"]);
            Assert.Equal(CEvnodorDefine.SUPPORT_ENG_URL, shown["cLinkLabelSupportENG"]);
            Assert.Equal(CEvnodorDefine.HISTORY_JPN_URL, shown["cLinkLabelHistoryJPN"]);
            Assert.Equal(CEvnodorDefine.HISTORY_ENG_URL, shown["cLinkLabelHistoryENG"]);
            Assert.Equal(CEvnodorDefine.NOTICE_JPN_URL, shown["cLinkLabelNoticeJPN"]);
            Assert.Equal(CEvnodorDefine.NOTICE_ENG_URL, shown["cLinkLabelNoticeENG"]);
        }
    }
}
