/*
 * Checks that the settings window falls back to the trial display when no paid licence is
 * confirmed. AssertTrialShown writes a Config.ini, opens the window, waits until the paid-status
 * label is filled, and then compares each licence label with the window's own fields. It runs once
 * with a StandIn in scope and once with none.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static WallpapersSettings.Tests.TestEnvironment;

namespace WallpapersSettings.Tests
{
    public class LicenceTests
    {
        /// <summary>Opens the window with the installer's Config.ini and waits for the licence probe.</summary>
        private static void AssertTrialShown()
        {
            File.WriteAllText(Path.Combine(NewApplicationDataFolder(), "Config.ini"), "InstallPath=/opt/wallpapers\nLanguage=en\n");

            using (var window = OpenWindow())
            {
                var paidStatus = Get<Label>(window, "_paidStatusEndLabel");
                WaitFor(() => paidStatus.Text.Length > 0);

                // The expected texts are read from the window's private fields rather than written
                // here as literals, so the test follows whatever text those fields hold.
                Assert.Equal(Get<string>(window, "_trialWord"), paidStatus.Text);
                Assert.Equal(Get<string>(window, "_expirationDateText"), Get<Label>(window, "_expirationDateEndLabel").Text);
                Assert.Equal(Get<string>(window, "_paymentUrl"), Get<Label>(window, "_purchasingUrlEndLabel").Text);
                Assert.Equal(Get<string>(window, "_paymentUrl"), Get<LinkLabel>(window, "_buyLinkLabel").Text);
                Assert.False(Get<bool>(window, "_isPaid"));
            }
        }

        [Fact]
        public void TheLicensingServiceRefuses_TheTrialIsShown()
        {
            using (new StandIn())
                AssertTrialShown();
        }

        [Fact]
        public void AnUnreachableLicensingServiceMeansTheTrial()
        {
            AssertTrialShown();
        }
    }
}
