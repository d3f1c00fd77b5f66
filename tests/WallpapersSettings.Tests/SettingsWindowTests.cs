/*
 * Covers the general parts of the settings window: showing saved settings or defaults, Save, Reset
 * and Close, the ignore-list dialog, the resolution dialog, and applying local pictures from a
 * folder. Tests prepare a settings file with NewSettings and WriteSettings before opening the
 * window, and check the result with ReadSettings. Picture creates images of chosen sizes so that
 * minimum-resolution filtering and fitting to the screen can be checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Serialization;
using Xunit;
using static WallpapersSettings.Tests.TestEnvironment;

namespace WallpapersSettings.Tests
{
    public class SettingsWindowTests
    {
        [Fact]
        public void TheWindowShowsTheSavedSettings_OrDefaultsWithoutThem()
        {
            NewApplicationDataFolder();
            using (var window = OpenWindow())
            {
                // With no settings file the folder box starts empty.
                Assert.Equal("", Get<TextBox>(window, "_photosFolderTextBox").Text);

                // "Desktop photos only" is one of the sources: choosing another one leaves it
                Get<RadioButton>(window, "_desktopPhotosOnlyRadioButton").Checked = true;
                Get<RadioButton>(window, "_sePhotosRadioButton").Checked = true;
                Assert.False(Get<RadioButton>(window, "_desktopPhotosOnlyRadioButton").Checked);
            }

            var settings = NewSettings();
            settings.Path = "/photos";
            settings.IgnoreFilesList.Add("/photos/ignored.jpg");
            WriteSettings(settings);

            using (var window = OpenWindow())
            {
                Assert.Equal("/photos", Get<TextBox>(window, "_photosFolderTextBox").Text);
                Assert.Equal(new[] { "/photos/ignored.jpg" }, Get<Configuration>(window, "_configuration").IgnoreFilesList);
                // The window title is filled in once settings are loaded.
                Assert.False(string.IsNullOrEmpty(window.Text));
            }
        }

        [Fact]
        public void SaveWritesTheFolder_ResetBringsTheSavedOneBack_CloseCloses()
        {
            NewApplicationDataFolder();
            using (var window = OpenWindow())
            {
                var folderTextBox = Get<TextBox>(window, "_photosFolderTextBox");

                folderTextBox.Text = "/photos/saved";
                Click(window, "_saveButton");
                Assert.Equal("/photos/saved", ReadSettings().Path);

                folderTextBox.Text = "/photos/changed";
                // Reset goes back to the last saved value, not to the value the window opened
                // with.
                Click(window, "_resetButton");
                Assert.Equal("/photos/saved", folderTextBox.Text);

                Click(window, "_closeButton");
                // After Close the window is no longer visible, and the using still disposes it
                // afterwards.
                Assert.False(window.Visible);
            }
        }

        [Fact]
        public void TheIgnoreListDialogEditsTheSettingsList()
        {
            NewApplicationDataFolder();
            string folder = NewFolder();
            string first = Picture(folder, "first.png", 10, 10), second = Picture(folder, "second.png", 10, 10);
            var enabledWhenEmpty = new List<bool>();

            using (var window = OpenWindow())
            {
                WithDialog<StringListForm>(() => Click(window, "_ignoreListButton"), dialog =>
                {
                    // The button states are recorded while the list is empty and asserted after
                    // the window closes: both must be disabled.
                    enabledWhenEmpty.Add(Get<Button>(dialog, "_deleteImageButton").Enabled);
                    enabledWhenEmpty.Add(Get<Button>(dialog, "_clearListButton").Enabled);

                    // The call passes first twice and a .txt file. After first is deleted only
                    // second remains, so neither the text file nor a second copy of first is kept.
                    Call(dialog, "AddFiles", (object)new[] { first, second, Path.Combine(folder, "notes.txt"), first });
                    Get<ListBox>(dialog, "_listBox").SelectedItem = first;
                    Click(dialog, "_deleteImageButton");
                    Assert.Equal(new[] { second }, Get<ListBox>(dialog, "_listBox").Items.Cast<string>());

                    // The list is cleared and then holds only first. Closing the dialog carries
                    // that list into the settings, and the window's Save writes it out.
                    Click(dialog, "_clearListButton");
                    Call(dialog, "AddFiles", (object)new[] { first });
                    dialog.Close();
                });
                Click(window, "_saveButton");
            }

            Assert.Equal(new[] { false, false }, enabledWhenEmpty);
            Assert.Equal(new[] { first }, ReadSettings().IgnoreFilesList);
        }

        [Fact]
        public void TheResolutionDialogListsSortedResolutionsWithTheScreens_AndHandsBackTheChoice()
        {
            NewApplicationDataFolder();
            // The primary screen size in WxH form must appear among the listed resolutions.
            string screen = string.Format("{0}x{1}", SystemInformation.PrimaryMonitorSize.Width, SystemInformation.PrimaryMonitorSize.Height);
            string[] listed = null;

            using (var window = OpenWindow())
            {
                var settings = Get<Configuration>(window, "_configuration");

                WithDialog<ResolutionForm>(() => Click(window, "_resolutionAssistantButton"), dialog =>
                {
                    var resolutions = Get<ComboBox>(dialog, "standardResolutionComboBox");
                    listed = resolutions.Items.Cast<object>().Select(item => item.ToString()).ToArray();
                    // Checking the box and choosing 1280x1024 sets the minimum width and height
                    // when the dialog closes. Unchecking it below sets both back to null.
                    Get<CheckBox>(dialog, "resolutionAwareSelectionCheckBox").Checked = true;
                    resolutions.SelectedIndex = Array.IndexOf(listed, "1280x1024");
                    dialog.Close();
                });
                Assert.Equal(1280, settings.MinWallpaperWidth);
                Assert.Equal(1024, settings.MinWallpaperHeight);

                WithDialog<ResolutionForm>(() => Click(window, "_resolutionAssistantButton"), dialog =>
                {
                    // The dialog reopens with the earlier choice selected.
                    Assert.Equal("1280x1024", Get<ComboBox>(dialog, "standardResolutionComboBox").SelectedItem.ToString());
                    Get<CheckBox>(dialog, "resolutionAwareSelectionCheckBox").Checked = false;
                    dialog.Close();
                });
                Assert.Null(settings.MinWallpaperWidth);
                Assert.Null(settings.MinWallpaperHeight);
            }

            Assert.Contains(screen, listed);
            // The list must be sorted by the longer side and then by the shorter one: 1024x768
            // comes before 1280x720, which comes before 1280x1024.
            var sizes = listed.Select(resolution => resolution.Split('x').Select(int.Parse).ToArray()).ToArray();
            Assert.Equal(sizes.OrderBy(size => size.Max()).ThenBy(size => size.Min()), sizes);
        }

        [Fact]
        public void ApplyWalksTheSuitableImagesInTurn_SavesThePlace_AndSetsTheScreenSizedWallpaper()
        {
            NewApplicationDataFolder();
            string folder = NewFolder();
            // first and second meet the 1280x1024 minimum, ignored is on the ignore list, and
            // small.png is too small. That leaves two suitable pictures.
            string first = Picture(folder, "first.png", 1400, 1100);
            string ignored = Picture(folder, "ignored.png", 1400, 1100);
            Picture(folder, "small.png", 300, 200);
            string second = Picture(folder, "second.png", 1300, 1050);

            var settings = NewSettings();
            settings.Path = folder;
            settings.Mode = (int)ChangeOrder.Consecutive;
            settings.IgnoreFilesList.Add(ignored);
            settings.MinWallpaperWidth = 1280;
            settings.MinWallpaperHeight = 1024;
            settings.FitToScreenSize = true;
            WriteSettings(settings);

            var applied = new List<string>();
            using (var window = OpenWindow())
            {
                // Three applies over two suitable pictures: the first two are the pair, and the
                // third wraps back to the first.
                for (int change = 0; change < 3; change++)
                {
                    ApplyNext(window);
                    applied.Add(ReadSettings().CurrentFileName);
                    if (change == 0)
                        Assert.Equal(1, ReadSettings().FileNumber);
                }
            }

            // The first two are compared after sorting, so either order passes.
            Assert.Equal(new[] { first, second }, applied.Take(2).OrderBy(file => file));
            Assert.Equal(applied[0], applied[2]);
            Assert.Equal(Configuration.WallpaperFile, DesktopWallpaper());
            // OriginalFile is kept beside WallpaperFile. Because FitToScreenSize is on, the
            // wallpaper has the primary monitor's size.
            Assert.True(File.Exists(Configuration.OriginalFile));
            using (var wallpaper = Image.FromFile(Configuration.WallpaperFile))
                Assert.Equal(SystemInformation.PrimaryMonitorSize, wallpaper.Size);
        }

        [Fact]
        public void ApplyOnAnEmptyFolderTellsTheUserAndKeepsTheSettings()
        {
            NewApplicationDataFolder();
            var settings = NewSettings();
            settings.Path = NewFolder();
            WriteSettings(settings);
            DateTime written = File.GetLastWriteTime(Configuration.ConfigurationFile);
            string told = null;

            using (var window = OpenWindow())
            {
                // With an empty folder, the apply shows a form whose title is captured. The
                // settings file's unchanged write time shows that nothing was saved.
                WithDialog<Form>(() => ApplyNext(window), dialog =>
                {
                    told = dialog.Text;
                    dialog.Close();
                });
            }

            Assert.NotNull(told);
            Assert.Equal(written, File.GetLastWriteTime(Configuration.ConfigurationFile));
        }
    }
}
