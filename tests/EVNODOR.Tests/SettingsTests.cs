/*
 * Checks the configuration panel that the toolbar's config button opens and closes. The
 * constructor writes fresh settings, and xUnit builds a new instance for each test, so every test
 * also gets its own temporary folder, removed in Dispose. One test changes values through the
 * panel's controls and checks that closing the panel writes them all to the settings file. The
 * other deletes the save folder first and checks that closing fails with a message, leaves the
 * panel open and leaves the file unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using EVNODOR.Components;
using EVNODOR.Config;
using EVNODOR.Util;
using Xunit;

namespace EVNODOR.Tests
{
    public class SettingsTests : IDisposable
    {
        private readonly string folder = Ui.TempFolder();

        public SettingsTests()
        {
            Ui.FreshSettings();
        }

        public void Dispose()
        {
            // The missing-folder test deletes this folder itself, so it may already be gone.
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ConfigButton_OpensThePanel_AndClosingItSavesTheValuesToTheFile()
        {
            // Set before WithForm, because the toolbar is built from the settings current at that
            // point.
            CConfigInfo.Instance.SaveImagePath = folder;
            Ui.WithForm((form, dialogs) =>
            {
                Ui.Click(form, "cConfigButton");
                // The first click grows the form to the configuration height.
                Assert.Equal(CComponentDefine.Instance.FormConfigHeight, form.Height);
                Ui.Field<ComboBox>(form, "cDelayComboBox").SelectedItem = "3";
                // Choosing file saving is what enables the image format combo, as the next
                // assertion requires.
                Ui.Field<RadioButton>(form, "rBtnSavingTypeFile").Checked = true;
                Assert.True(Ui.Field<ComboBox>(form, "cImageFormatComboBox").Enabled);
                Ui.Field<ComboBox>(form, "cImageFormatComboBox").SelectedItem = "Png";
                Ui.Field<CheckBox>(form, "checkBoxOpenFile").Checked = true;
                Ui.Field<ComboBox>(form, "cOpacityComboBox").SelectedItem = "0.8";
                // The opacity choice takes effect at once and is compared to two decimal places.
                Assert.Equal(0.8, form.Opacity, 2);

                // The second click closes the panel, and that is when the values are saved.
                Ui.Click(form, "cConfigButton");
                Assert.Equal(CComponentDefine.Instance.FormHeight, form.Height);
                Assert.Empty(dialogs.Messages);
            });
            XElement file = XElement.Load(CEvnodorDefine.CONFIG_PATH);
            // Values pair with element names by position. Choosing file saving is written as "2",
            // and the checked box is written as "True".
            Assert.Equal(new[] { "3", "2", "Png", folder, "True", "0.8" },
                new[] { "DelayTime", "SaveType", "SaveImageFormat", "SaveImagePath", "OpenFile", "Opacity" }.Select(tag => file.Element(tag).Value));
        }

        [Fact]
        public void Closing_WithAMissingFolder_KeepsThePanelOpenAndSavesNothing()
        {
            // Only the in-memory setting changes. The file from FreshSettings keeps its default
            // "1", which the last assertion relies on.
            CConfigInfo.Instance.SaveType = CSaveType.File;
            CConfigInfo.Instance.SaveImagePath = folder;
            // Not recursive; the folder is empty at this point.
            Directory.Delete(folder);
            Ui.WithForm((form, dialogs) =>
            {
                Ui.Click(form, "cConfigButton");
                // Tries to close the panel; the save folder no longer exists, so validation fails.
                Ui.Click(form, "cConfigButton");
                Assert.Equal(CComponentDefine.Instance.FormConfigHeight, form.Height);
                Assert.Equal("Configuration Error: 設定内容に誤りがあります。", dialogs.Messages.Last());
            });
            // Still the default value even though SaveType in memory is File, so nothing was
            // written.
            Assert.Equal("1", XElement.Load(CEvnodorDefine.CONFIG_PATH).Element("SaveType").Value);
        }
    }
}
