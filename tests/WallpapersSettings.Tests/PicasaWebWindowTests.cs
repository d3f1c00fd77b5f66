/*
 * Drives the Picasa Web part of the settings window against a StandIn: signing in through the
 * browser dialog, listing and choosing albums, taking online wallpapers in turn, and deleting the
 * current online photo. WriteSignedInSettings writes a settings file with tokens from a signed-in
 * client, one chosen album and a local folder holding one picture. Each window test therefore
 * starts signed in and has a local picture to fall back on. Each test first calls
 * NewApplicationDataFolder to get a fresh settings location.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Serialization;
using Xunit;
using static WallpapersSettings.Tests.TestEnvironment;

namespace WallpapersSettings.Tests
{
    public class PicasaWebWindowTests
    {
        private static void WriteSignedInSettings(StandIn standIn, string album, string accessToken = null)
        {
            var client = standIn.SignedInClient();
            var settings = NewSettings();
            // Picture creates an 800x600 local.png in a new folder, and that folder becomes Path.
            // Its different size later tells local wallpapers apart from online ones.
            settings.Path = System.IO.Path.GetDirectoryName(Picture(NewFolder(), "local.png", 800, 600));
            // A caller can pass "stale" here to force a refresh when the window opens; null keeps
            // the client's valid token.
            settings.PicasaAccessToken = accessToken ?? client.AccessToken;
            settings.PicasaRefreshToken = client.RefreshToken;
            settings.PicasaAlbums.Add(StandIn.AlbumUrl(album));
            settings.UsePicasaWeb = true;
            // Consecutive mode makes online photos come in album order, which the wallpaper test
            // relies on when it expects mountain-1 and then mountain-2.
            settings.PicasaMode = (int)ChangeOrder.Consecutive;
            WriteSettings(settings);
        }

        [Fact]
        public void SignInOpensTheAuthorizationPage_AndItsCodeBringsTokensAndAlbums()
        {
            NewApplicationDataFolder();
            using (var standIn = new StandIn())
            using (var window = OpenWindow())
            {
                string opened = null;
                // WithDialog runs the click and hands the BrowserForm to the callback, which reads
                // the URL and closes the dialog.
                WithDialog<BrowserForm>(() => Click(window, "_activateWebSharingButton"), dialog =>
                {
                    opened = Get<string>(dialog, "_authorizationUrl");
                    dialog.Close();
                });
                Assert.StartsWith(StandIn.Url + "/o/oauth2/auth?response_type=code&client_id=", opened);

                // Authenticate is called directly with an issued code instead of through the
                // browser. The albums arrive asynchronously, so WaitFor polls until both are
                // listed.
                Call(window, "Authenticate", standIn.NewCode());
                WaitFor(() => Get<CheckedListBox>(window, "_checkedListBox").Items.Count == 2);

                Assert.False(string.IsNullOrEmpty(ReadSettings().PicasaAccessToken));
                Assert.False(string.IsNullOrEmpty(ReadSettings().PicasaRefreshToken));
            }
        }

        [Fact]
        public void AlbumsAreListedAndChosen_AStaleTokenIsRefreshedAndSaved()
        {
            NewApplicationDataFolder();
            using (var standIn = new StandIn())
            {
                WriteSignedInSettings(standIn, "Mountains", "stale");

                using (var window = OpenWindow())
                {
                    var albums = Get<CheckedListBox>(window, "_checkedListBox");
                    WaitFor(() => albums.Items.Count == 2);

                    // Each item is shown as "Title (N photos, Picasa Web)".
                    Assert.Equal(new[] { "Beaches (3 photos, Picasa Web)", "Mountains (2 photos, Picasa Web)" }, albums.Items.Cast<object>().Select(item => item.ToString()));
                    // Only Mountains, the album saved in the settings, starts checked.
                    Assert.Equal(new[] { false, true }, new[] { albums.GetItemChecked(0), albums.GetItemChecked(1) });
                    // The refreshed token is already in the settings file before Save is pressed.
                    Assert.NotEqual("stale", ReadSettings().PicasaAccessToken);

                    // The "all albums" radio button checks every item, and the "desktop" radio
                    // button clears them all.
                    Get<RadioButton>(window, "_allPicasaWebAlbumsRadioButton").Checked = true;
                    Assert.Equal(2, albums.CheckedItems.Count);
                    Get<RadioButton>(window, "_desktopPicasaWebAlbumsRadioButton").Checked = true;
                    Assert.Equal(0, albums.CheckedItems.Count);

                    albums.SetItemChecked(0, true);
                    Click(window, "_saveButton");
                }

                // Saving stores only the checked album URLs, so Beaches replaces Mountains.
                Assert.Equal(new[] { StandIn.AlbumUrl("Beaches") }, ReadSettings().PicasaAlbums);
            }
        }

        [Fact]
        public void OnlineWallpapersComeInTurn_TheLocalFolderServesWhenTheServerIsGone()
        {
            NewApplicationDataFolder();
            using (var standIn = new StandIn())
            {
                WriteSignedInSettings(standIn, "Mountains");

                using (var window = OpenWindow())
                {
                    ApplyNext(window);
                    Assert.Equal("mountain-1.jpg", ReadSettings().PicasaPhotoName);
                    // A 1600x1200 wallpaper differs from the 800x600 local picture, which shows
                    // that it came from the online album.
                    using (var wallpaper = Image.FromFile(Configuration.WallpaperFile))
                        Assert.Equal(new Size(1600, 1200), wallpaper.Size);

                    ApplyNext(window);
                    var settings = ReadSettings();
                    Assert.Equal("mountain-2.jpg", settings.PicasaPhotoName);
                    // After the second of the album's two photos, the stored photo number is
                    // expected to be 0.
                    Assert.Equal(0, settings.PicasaPhotoNumber);
                    Assert.Equal(StandIn.Url + "/media/Mountains/mountain-2.jpg", settings.PicasaPhotoUrl);
                    Assert.Equal(StandIn.Url + "/data/media/api/user/Mountains/albumid/mountain-2.jpg", settings.PicasaPhotoEditUrl);
                    Assert.Equal(Configuration.WallpaperFile, DesktopWallpaper());

                    // Disposing the StandIn part-way through removes the server. The next apply
                    // must then take local.png from Path.
                    standIn.Dispose();
                    ApplyNext(window);
                    Assert.EndsWith("local.png", ReadSettings().CurrentFileName);
                }
            }
        }

        [Fact]
        public void DeleteRemovesTheCurrentOnlinePhoto_AndIsOffForALocalOne()
        {
            NewApplicationDataFolder();
            using (var standIn = new StandIn())
            {
                WriteSignedInSettings(standIn, "Mountains");

                using (var window = OpenWindow())
                {
                    var delete = Get<Button>(window, "_deleteButton");
                    ApplyNext(window);
                    Assert.True(delete.Enabled);

                    // The delete runs asynchronously, so the test polls until the settings no
                    // longer hold the photo's EditUrl.
                    Click(window, "_deleteButton");
                    WaitFor(() => ReadSettings().PicasaPhotoEditUrl == null);

                    Assert.Null(ReadSettings().PicasaPhotoName);
                    Assert.False(delete.Enabled);

                    var albums = Get<CheckedListBox>(window, "_checkedListBox");
                    // The album assistant lists the albums again, and Mountains should now show 1
                    // photo.
                    Click(window, "_albumAssistantButton");
                    WaitFor(() => albums.Items.Count == 2 && albums.Items[1].ToString() == "Mountains (1 photos, Picasa Web)");

                    // Turning UsePicasaWeb off on the window's live configuration makes the next
                    // apply take a local picture, and Delete must stay disabled for it.
                    Get<Configuration>(window, "_configuration").UsePicasaWeb = false;
                    ApplyNext(window);
                    Assert.False(delete.Enabled);
                }
            }
        }
    }
}
