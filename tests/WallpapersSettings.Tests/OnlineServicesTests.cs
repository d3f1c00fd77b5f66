/*
 * Exercises PicasaWebClient and InternetManager against a StandIn, and in one test against an
 * HttpListener built in the test itself. Most tests get a ready client from
 * standIn.SignedInClient(). Asynchronous calls are mostly written as End(Begin(...)), so a failure
 * surfaces from the End call as a PicasaWebClientException. Error messages are compared with
 * XmlContent constants.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using OnlineServicesClients;
using Xunit;

namespace WallpapersSettings.Tests
{
    public class OnlineServicesTests
    {
        [Fact]
        public void SignInWithAnIssuedCodeGivesBothTokens_AnyOtherCodeFails()
        {
            using (var standIn = new StandIn())
            {
                var client = new PicasaWebClient("tests", "client id", "client secret", "redirect uri");
                // The same issued code is exchanged a second time below; only the first exchange
                // may succeed.
                string code = standIn.NewCode();
                client.EndAuthenticate(client.BeginAuthenticate(code, null, null));

                Assert.False(string.IsNullOrEmpty(client.AccessToken));
                Assert.False(string.IsNullOrEmpty(client.RefreshToken));

                // Reusing a code that has already been exchanged must fail with
                // ErrorFailAuthenticate rather than return tokens again.
                var used = Assert.Throws<PicasaWebClientException>(() => client.EndAuthenticate(client.BeginAuthenticate(code, null, null)));
                Assert.Equal(XmlContent.ErrorFailAuthenticate, used.Message);
            }
        }

        [Fact]
        public void AlbumsAreListedSynchronouslyAndAsynchronously()
        {
            using (var standIn = new StandIn())
            {
                var client = standIn.SignedInClient();

                // The same assertions run over the synchronous result and the Begin/End result, so
                // both paths must give the albums in the same order, Beaches then Mountains.
                foreach (var albums in new[] { client.RetrieveAlbums(), client.EndRetrieveAlbums(client.BeginRetrieveAlbums(null, null)) })
                {
                    Assert.Equal(new[] { "Beaches", "Mountains" }, albums.Select(album => album.Title));
                    Assert.Equal(new[] { StandIn.AlbumUrl("Beaches"), StandIn.AlbumUrl("Mountains") }, albums.Select(album => album.Url));
                    Assert.Equal(StandIn.AlbumUrl("Beaches"), albums[0].Description);
                    // The counts 3 and 2 are the baseline for the delete test, where Mountains
                    // drops from 2 to 1.
                    Assert.Equal(new[] { 3, 2 }, albums.Select(album => album.PhotosNumber));
                }
            }
        }

        [Fact]
        public void AStaleAccessTokenIsRefreshed_AnUnknownRefreshTokenFails()
        {
            using (var standIn = new StandIn())
            {
                var client = standIn.SignedInClient();

                // An access token that was never issued makes the data call fail, so the client
                // must use its RefreshToken and retry. A count of 2 shows the retry succeeded, and
                // NotEqual shows the new token was stored back on the client.
                client.AccessToken = "stale";
                Assert.Equal(2, client.RetrieveAlbums().Count);
                Assert.NotEqual("stale", client.AccessToken);

                client.AccessToken = "stale";
                Assert.Equal(2, client.EndRetrieveAlbums(client.BeginRetrieveAlbums(null, null)).Count);
                Assert.NotEqual("stale", client.AccessToken);

                client.AccessToken = "stale";
                // With an unknown refresh token the refresh itself fails. Both paths must then
                // throw rather than return an empty list.
                client.RefreshToken = "never issued";
                Assert.Throws<PicasaWebClientException>(() => client.RetrieveAlbums());
                Assert.Throws<PicasaWebClientException>(() => client.EndRetrieveAlbums(client.BeginRetrieveAlbums(null, null)));
            }
        }

        [Fact]
        public void PhotosAreFoundByTheirIndexAndDownloadedWhole()
        {
            using (var standIn = new StandIn())
            {
                var client = standIn.SignedInClient();

                // The index is zero-based: 0 gives beach-1.jpg and 2 gives beach-3.jpg.
                var first = client.RetrievePhoto(StandIn.AlbumUrl("Beaches"), 0);
                var third = client.RetrievePhoto(StandIn.AlbumUrl("Beaches"), 2);

                Assert.Equal("beach-1.jpg", first.Title);
                Assert.Equal("beach-3.jpg", third.Title);
                Assert.Equal(StandIn.Url + "/data/media/api/user/Beaches/albumid/beach-3.jpg", third.EditUrl);
                // DownloadPhoto is static and takes Url, not EditUrl. The bytes must match the
                // file in the album folder exactly.
                Assert.Equal(File.ReadAllBytes(Path.Combine(standIn.AlbumsFolder, "Beaches", "beach-3.jpg")), PicasaWebClient.DownloadPhoto(third.Url));
            }
        }

        [Fact]
        public void ADeletedPhotoLeavesItsAlbum_ASecondDeleteFails()
        {
            using (var standIn = new StandIn())
            {
                var client = standIn.SignedInClient();
                var photo = client.RetrievePhoto(StandIn.AlbumUrl("Mountains"), 0);

                client.EndDeletePhoto(client.BeginDeletePhoto(photo.EditUrl, null, null));
                // Index 1 is Mountains, which goes from 2 photos to 1.
                Assert.Equal(1, client.RetrieveAlbums()[1].PhotosNumber);

                // Deleting the same EditUrl again must fail with ErrorDeletePhoto.
                var again = Assert.Throws<PicasaWebClientException>(() => client.EndDeletePhoto(client.BeginDeletePhoto(photo.EditUrl, null, null)));
                Assert.Equal(XmlContent.ErrorDeletePhoto, again.Message);
            }
        }

        [Fact]
        public void AnAuthorizationRefusedAgainAfterARefreshFailsTheAlbumsAndTheDelete()
        {
            // a server that refreshes the token but keeps refusing the data calls, as for a right taken away
            var listener = new HttpListener();
            // The listener takes StandIn.Url, so the client reaches it at the address it already
            // uses.
            listener.Prefixes.Add(StandIn.Url + "/");
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var context = listener.GetContext();
                        // Only the token path answers 200, with a JSON access token of
                        // "refreshed". Every other path gets 403.
                        bool isToken = context.Request.Url.AbsolutePath == "/o/oauth2/token";
                        byte[] body = Encoding.UTF8.GetBytes(isToken ? "{ \"access_token\" : \"refreshed\" }" : "forbidden");
                        context.Response.StatusCode = isToken ? 200 : 403;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (HttpListenerException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }) { IsBackground = true }.Start();

            using (listener)
            {
                // A stale access token together with a refresh token makes the client refresh,
                // receive "refreshed", retry and be refused again.
                var client = new PicasaWebClient("tests", "client id", "client secret", "redirect uri") { AccessToken = "stale", RefreshToken = "issued" };

                var albums = client.BeginRetrieveAlbums(null, null);
                // The bounded wait turns a call that never completes into a failed assertion
                // instead of a hung test.
                Assert.True(albums.AsyncWaitHandle.WaitOne(10000), "the albums never completed");
                // A failed album listing reports the generic XmlContent.Error, while the failed
                // delete below reports ErrorDeletePhoto.
                Assert.Equal(XmlContent.Error, Assert.Throws<PicasaWebClientException>(() => client.EndRetrieveAlbums(albums)).Message);

                var delete = client.BeginDeletePhoto(StandIn.Url + "/data/media/api/user/Beaches/albumid/beach-1.jpg", null, null);
                Assert.True(delete.AsyncWaitHandle.WaitOne(10000), "the delete never completed");
                Assert.Equal(XmlContent.ErrorDeletePhoto, Assert.Throws<PicasaWebClientException>(() => client.EndDeletePhoto(delete)).Message);
            }
        }

        [Fact]
        public void TheConnectionCheckSeesWhetherTheServerAnswers()
        {
            // The check returns true while the StandIn is alive and false once it has been
            // disposed.
            using (new StandIn())
                Assert.True(InternetManager.CheckInternetConnection());

            Assert.False(InternetManager.CheckInternetConnection());
        }
    }
}
