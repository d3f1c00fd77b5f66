/*
 * Exercises WallpaperRotator on its own, without the window. The tests cover picking local
 * pictures, turning a saved original, the image-file check, and taking album photos from the local
 * server. LocalRotator fixes every constructor argument except order, folder, ignore list, client
 * and album, so each test varies only these. Tests that touch files first call
 * NewApplicationDataFolder, so Configuration's files and the desktop record land in a fresh
 * folder.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using OnlineServicesClients;
using Serialization;
using Xunit;
using static WallpapersSettings.Tests.TestEnvironment;

namespace WallpapersSettings.Tests
{
    public class WallpaperRotatorTests
    {
        private static WallpaperRotator LocalRotator(ChangeOrder order, string folder, List<string> ignored, PicasaWebClient client = null, string album = null)
        {
            // With 1000 and 800 passed here, the first test expects a 1000×800 picture to qualify
            // and a 999×800 one not to.
            return new WallpaperRotator(order, folder, ignored, false, 1000, 800, client,
                album == null ? null : new List<string> { album }, ChangeOrder.Consecutive);
        }

        [Fact]
        public void RandomOrderOnlyPicksSuitableImages_BrokenIgnoredAndSmallOnesNever()
        {
            NewApplicationDataFolder();
            string folder = NewFolder();
            string first = Picture(folder, "first.png", 1200, 900);
            // Placing this picture in a subfolder shows that subfolders are searched; its data is
            // PNG despite the .bmp name.
            string second = Picture(Directory.CreateDirectory(Path.Combine(folder, "inner")).FullName, "second.bmp", 1000, 800);
            string ignored = Picture(folder, "ignored.png", 1200, 900);
            Picture(folder, "small.png", 999, 800);
            File.WriteAllText(Path.Combine(folder, "broken.jpg"), "not an image");

            // A fresh rotator is built on each of the 12 passes, so every pick is a new random
            // draw; the loop catches a wrong pick only if one happens to be drawn.
            for (int change = 0; change < 12; change++)
            {
                var rotator = LocalRotator(ChangeOrder.Random, folder, new List<string> { ignored });
                Assert.True(rotator.ApplyNextWallpaper(false));
                Assert.Contains(rotator.GetCurrentFile(), new[] { first, second });
            }

            // A folder with no pictures at all makes ApplyNextWallpaper report false rather than
            // throw.
            Assert.False(LocalRotator(ChangeOrder.Random, NewFolder(), new List<string>()).ApplyNextWallpaper(false));
        }

        [Fact]
        public void ApplyFromOriginalTurnsTheCurrentWallpaperAQuarter()
        {
            NewApplicationDataFolder();
            // A 1200×1000 original becomes 1000×1200 after a quarter turn, which the size check
            // below expects.
            using (var original = new Bitmap(1200, 1000))
                original.Save(Configuration.OriginalFile);

            Assert.True(LocalRotator(ChangeOrder.Consecutive, null, new List<string>()).ApplyFromOriginal(true));

            using (var wallpaper = Image.FromFile(Configuration.WallpaperFile))
                Assert.Equal(new Size(1000, 1200), wallpaper.Size);
            Assert.Equal(Configuration.WallpaperFile, DesktopWallpaper());
        }

        [Fact]
        public void OnlyImageFilesCount()
        {
            Assert.True(WallpaperRotator.IsImageFile("/photos/a.JPG"));
            Assert.True(WallpaperRotator.IsImageFile("/photos/b.tiff"));
            Assert.False(WallpaperRotator.IsImageFile("/photos/c.txt"));
            // A bare name "jpg" is rejected, so the check needs a real extension, not just a
            // matching ending.
            Assert.False(WallpaperRotator.IsImageFile("/photos/jpg"));
        }

        [Fact]
        public void OnlinePhotosComeInTurn_IgnoredOnesAreSkipped_WithoutAClientTheFolderServes()
        {
            NewApplicationDataFolder();
            string local = Picture(NewFolder(), "local.png", 1200, 900);

            using (var standIn = new StandIn())
            {
                var client = standIn.SignedInClient();
                // The photo at index 1 of the album is put on the ignore list, so starting at
                // index 1 must skip it.
                string ignored = client.RetrievePhoto(StandIn.AlbumUrl("Beaches"), 1).Url;

                var rotator = LocalRotator(ChangeOrder.Consecutive, Path.GetDirectoryName(local), new List<string> { ignored }, client, StandIn.AlbumUrl("Beaches"));
                rotator.SetAlbumIndex(1);
                Assert.True(rotator.ApplyNextWallpaper(false));
                Assert.True(rotator.WasAppliedFromOnline());
                Assert.Equal("beach-3.jpg", rotator.GetCurrentPhoto().Title);
                Assert.Equal(0, rotator.GetAlbumIndex());

                // With a null client but an album given, the rotator is expected to fall back to
                // the local folder.
                rotator = LocalRotator(ChangeOrder.Consecutive, Path.GetDirectoryName(local), new List<string>(), null, StandIn.AlbumUrl("Beaches"));
                Assert.True(rotator.ApplyNextWallpaper(false));
                Assert.False(rotator.WasAppliedFromOnline());
                Assert.Equal(local, rotator.GetCurrentFile());
            }
        }
    }
}
