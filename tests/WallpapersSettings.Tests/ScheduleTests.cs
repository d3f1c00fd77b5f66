/*
 * Checks the change schedule of the settings window: the interval dialog, the hour and minute
 * buttons, automatic changes driven by the checking timer, and GetNextChangeTime.
 * WriteLocalSettings writes settings with one local picture, a Period and the time of the last
 * change. The tests call checkingTimer_Tick directly instead of waiting for real time to pass.
 * CheckOnce ticks as many times as _checkingInterval and then waits until the apply button is
 * enabled.
 */
using System;
using System.Windows.Forms;
using Serialization;
using Xunit;
using static WallpapersSettings.Tests.TestEnvironment;

namespace WallpapersSettings.Tests
{
    public class ScheduleTests
    {
        private static void WriteLocalSettings(ChangeInterval period, DateTime lastChange)
        {
            var settings = NewSettings();
            settings.Path = System.IO.Path.GetDirectoryName(Picture(NewFolder(), "photo.png", 800, 600));
            settings.Period = (int)period;
            settings.Time = lastChange;
            WriteSettings(settings);
        }

        /// <summary>Lets the one-second timer tick through one checking interval, and the change it starts end.</summary>
        private static void CheckOnce(WallpaperForm window)
        {
            // The double _checkingInterval is compared with an int counter; an interval of 2 gives
            // two ticks.
            for (int tick = 0; tick < Get<double>(window, "_checkingInterval"); tick++)
                Call(window, "checkingTimer_Tick", null, EventArgs.Empty);
            WaitFor(() => Get<Button>(window, "_applyButton").Enabled);
        }

        [Fact]
        public void TheIntervalDialogSetsTheCheckingIntervalAndCustomDays_CancelChangesNothing()
        {
            NewApplicationDataFolder();
            using (var window = OpenWindow())
            {
                // The values are set and then cancelled. When the dialog reopens, the changing
                // interval still reads 0, which shows that Cancel discarded them.
                WithDialog<DimensionsForm>(() => Click(window, "_wallpapersAssistantButton"), dialog =>
                {
                    Get<NumericUpDown>(dialog, "photosCheckingIntervalNumericUpDown").Value = 7;
                    Get<NumericUpDown>(dialog, "photosChangingIntervalNumericUpDown").Value = 9;
                    Click(dialog, "cancelButton");
                });
                WithDialog<DimensionsForm>(() => Click(window, "_wallpapersAssistantButton"), dialog =>
                {
                    Assert.Equal(0, Get<NumericUpDown>(dialog, "photosChangingIntervalNumericUpDown").Value);
                    Get<NumericUpDown>(dialog, "photosCheckingIntervalNumericUpDown").Value = 2;
                    Get<NumericUpDown>(dialog, "photosChangingIntervalNumericUpDown").Value = 3;
                    // Save hands the checking interval of 2 to the window at once, but the Custom
                    // period and CustomDays reach the settings file only through the window's own
                    // Save.
                    Click(dialog, "saveButton");
                });
                Assert.Equal(2, Get<double>(window, "_checkingInterval"));
                Click(window, "_saveButton");
            }

            Assert.Equal((int)ChangeInterval.Custom, ReadSettings().Period);
            Assert.Equal(3, ReadSettings().CustomDays);
        }

        [Fact]
        public void TheTimeButtonsWrapAndTheTimeIsSaved()
        {
            NewApplicationDataFolder();
            // Starting at 00:59, minute up wraps to 00:00 without moving the hour, hour down wraps
            // to 23:00, and minute down then gives 23:59.
            WriteLocalSettings(ChangeInterval.Day, new DateTime(2026, 12, 1, 0, 59, 0));

            using (var window = OpenWindow())
            {
                Click(window, "_minuteUpButton");
                Click(window, "_hourDownButton");
                Assert.Equal("Change at 23:00", Get<GroupBox>(window, "_timeGroupBox").Text);
                Click(window, "_minuteDownButton");
                Click(window, "_saveButton");
            }

            // The date stays 1 December even though the hour wrapped below zero.
            Assert.Equal(new DateTime(2026, 12, 1, 23, 59, 0), ReadSettings().Time);
        }

        [Fact]
        public void ADueChangeComesByItself_ANotDueOneDoesNot()
        {
            NewApplicationDataFolder();
            // With a daily period, a change two days ago is due. A change 23 hours ago, tested
            // below, is not yet due.
            WriteLocalSettings(ChangeInterval.Day, DateTime.Now.AddDays(-2));
            using (var window = OpenWindow())
                CheckOnce(window);
            // A change resets Time to about now and sets the desktop to the generated
            // WallpaperFile.
            Assert.True(DateTime.Now - ReadSettings().Time < TimeSpan.FromMinutes(1));
            Assert.Equal(Configuration.WallpaperFile, DesktopWallpaper());

            NewApplicationDataFolder();
            DateTime lastChange = DateTime.Now.AddHours(-23);
            WriteLocalSettings(ChangeInterval.Day, lastChange);
            using (var window = OpenWindow())
                CheckOnce(window);
            // When nothing is due, Time keeps exactly its old value.
            Assert.Equal(lastChange, ReadSettings().Time);
        }

        [Fact]
        public void AtStartupTheChangeComesOnceOnly()
        {
            NewApplicationDataFolder();
            // With the Startup period the first check changes the wallpaper. A second check in the
            // same window leaves Time untouched.
            WriteLocalSettings(ChangeInterval.Startup, DateTime.Now.AddDays(-1));

            using (var window = OpenWindow())
            {
                CheckOnce(window);
                DateTime changed = ReadSettings().Time;
                Assert.True(DateTime.Now - changed < TimeSpan.FromMinutes(1));

                CheckOnce(window);
                Assert.Equal(changed, ReadSettings().Time);
            }
        }

        [Fact]
        public void TheNextChangeFollowsThePeriodFromTheLastOne()
        {
            NewApplicationDataFolder();
            var lastChange = new DateTime(2026, 1, 31, 10, 30, 0);
            WriteLocalSettings(ChangeInterval.Day, lastChange);

            using (var window = OpenWindow())
            {
                // The window's live Configuration is edited, so GetNextChangeTime sees each Period
                // without a save.
                var settings = Get<Configuration>(window, "_configuration");
                Func<ChangeInterval, DateTime> next = period =>
                {
                    settings.Period = (int)period;
                    return (DateTime)Call(window, "GetNextChangeTime");
                };

                Assert.Equal(lastChange.AddDays(1), next(ChangeInterval.Day));
                Assert.Equal(lastChange.AddDays(7), next(ChangeInterval.Week));
                // Adding one month to 31 January lands on 28 February, because 2026 is not a leap
                // year.
                Assert.Equal(new DateTime(2026, 2, 28, 10, 30, 0), next(ChangeInterval.Month));

                settings.CustomYears = 1;
                settings.CustomMonths = 1;
                settings.CustomWeeks = 2;
                settings.CustomDays = 3;
                // 31 Jan 2026 plus 1 year is 31 Jan 2027, plus 1 month is 28 Feb 2027, and plus 2
                // weeks and 3 days is 17 Mar 2027.
                Assert.Equal(new DateTime(2027, 3, 17, 10, 30, 0), next(ChangeInterval.Custom));

                // With ChangeWhenPeriodStarts set and the hour lowered from 10 to 9, the next
                // daily change falls on 1 February at 9:30 instead of 10:30.
                settings.ChangeWhenPeriodStarts = true;
                Click(window, "_hourDownButton");
                Assert.Equal(new DateTime(2026, 2, 1, 9, 30, 0), next(ChangeInterval.Day));
            }
        }
    }
}
