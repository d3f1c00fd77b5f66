/*
 * Sets up what each test needs around the settings program. NewFolder gives every caller a fresh
 * temporary folder, and NewApplicationDataFolder uses reflection to point Configuration's private
 * static state at one of those folders. It also names the file that DesktopWallpaper reads back.
 * OpenWindow shows the real WallpaperForm, and WaitFor pumps Windows Forms messages until a
 * condition holds; ApplyNext and StandIn both depend on that wait. Get, Set, Call and Click reach
 * non-public members by name, and WithDialog answers a modal dialog from a timer armed before the
 * dialog opens. StandIn copies the album folders, starts a local HTTP server process under mono,
 * and returns only once that server answers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using OnlineServicesClients;
using Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WallpapersSettings.Tests
{
    /// <summary>
    /// What a test needs around the program: its own application data folder, the window as
    /// Program opens it, its private parts, modal dialogs answered, and the stand-in server.
    /// </summary>
    internal static class TestEnvironment
    {
        /// <summary>
        /// Covers public and non-public instance members, so Get, Set and Call can reach private
        /// fields and methods; static members are not found with these flags.
        /// </summary>
        private const BindingFlags Instance = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static string NewFolder()
        {
            // The "N" format gives 32 hex digits with no dashes, so each call lands in its own
            // folder under one shared parent.
            string folder = Path.Combine(Path.GetTempPath(), "wallpapers-settings-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Points Configuration at a new application data folder, as if the program ran for the first time.</summary>
        public static string NewApplicationDataFolder()
        {
            string folder = NewFolder();
            // Configuration's fields are static, so they persist between tests in one process;
            // that is why the assembly turns off parallel test runs, and why the two fields below
            // are set to null so nothing left from an earlier test carries over.
            typeof(Configuration).GetField("mApplicationDataFolder", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, folder);
            typeof(Configuration).GetField("mLanguage", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(Configuration).GetField("mInstallPath", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // DesktopWallpaper later reads back the file named by this variable, so each test gets
            // its own desktop.txt.
            Environment.SetEnvironmentVariable("DESKTOP_WALLPAPER_RECORD", Path.Combine(folder, "desktop.txt"));
            return folder;
        }

        public static string DesktopWallpaper()
        {
            // Throws if nothing has written the record file since NewApplicationDataFolder ran.
            return File.ReadAllText(Environment.GetEnvironmentVariable("DESKTOP_WALLPAPER_RECORD"));
        }

        public static Configuration NewSettings()
        {
            return new Configuration { IgnoreFilesList = new List<string>(), PicasaAlbums = new List<string>() };
        }

        public static void WriteSettings(Configuration configuration)
        {
            // File.Create truncates an existing file, so the whole settings file is replaced, not
            // merged.
            using (var stream = File.Create(Configuration.ConfigurationFile))
                new XmlSerializer(typeof(Configuration)).Serialize(stream, configuration);
        }

        public static Configuration ReadSettings()
        {
            using (var stream = File.OpenRead(Configuration.ConfigurationFile))
                return (Configuration)new XmlSerializer(typeof(Configuration)).Deserialize(stream);
        }

        public static string Picture(string folder, string name, int width, int height)
        {
            string path = Path.Combine(folder, name);
            // A new Bitmap holds only transparent pixels, so size is all that matters here; the
            // data is always PNG whatever the name says, so "second.bmp" holds PNG bytes.
            using (var bitmap = new Bitmap(width, height))
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            return path;
        }

        public static WallpaperForm OpenWindow()
        {
            // Continuations captured by the form post back to this thread and run only when
            // messages are pumped, which WaitFor does.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var window = new WallpaperForm();
            // the program ends with its window; here the schedule must not go on into the next test's folder
            window.Disposed += delegate { Get<System.Windows.Forms.Timer>(window, "_checkingTimer").Stop(); };
            window.Show();
            return window;
        }

        public static void WaitFor(Func<bool> condition)
        {
            // The condition is checked before any pumping, so a condition that already holds
            // returns at once; otherwise the Assert fails the test after 30 seconds.
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Clicks the Apply button and waits until the window has taken the result in.</summary>
        public static void ApplyNext(WallpaperForm window)
        {
            Click(window, "_applyButton");
            // Completion is judged only by the button being enabled again once the click has
            // returned.
            WaitFor(() => Get<Button>(window, "_applyButton").Enabled);
        }

        /// <summary>Runs open, which shows a modal TForm, and answers the dialog with answer.</summary>
        public static void WithDialog<TForm>(Action open, Action<TForm> answer) where TForm : Form
        {
            Exception failure = null;
            // The timer must be started before open runs, because a modal dialog blocks open until
            // it closes, and the timer's ticks are then handled inside the dialog's own message
            // loop.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The Modal filter skips the main window and any other non-modal form that is
                    // open.
                    TForm dialog = Application.OpenForms.OfType<TForm>().FirstOrDefault(form => form.Modal);
                    if (dialog == null)
                        return;
                    // Stopping first keeps a later tick from answering the same dialog a second
                    // time while answer is still running.
                    timer.Stop();
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception ex)
                    {
                        // Closing the dialog lets the modal call inside open return, so the
                        // failure can be rethrown on the test's thread once the timer is disposed.
                        failure = ex;
                        dialog.Close();
                    }
                };
                timer.Start();
                open();
            }
            // If no modal TForm ever appeared, open simply returns and nothing is thrown here.
            if (failure != null)
                throw failure;
        }

        public static T Get<T>(object target, string name)
        {
            // Looks the field up on the runtime type only, so a private field declared in a base
            // class is not found; a wrong name ends in a NullReferenceException.
            return (T)target.GetType().GetField(name, Instance).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Instance).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] arguments)
        {
            try
            {
                return target.GetType().GetMethod(name, Instance).Invoke(target, arguments);
            }
            catch (TargetInvocationException ex)
            {
                // Unwrapping lets tests see the invoked method's own exception type rather than
                // the reflection wrapper.
                throw ex.InnerException;
            }
        }

        /// <summary>Raises the Click event of the named control, as a click does.</summary>
        public static void Click(object form, string control)
        {
            // Calls the protected virtual OnClick, so a derived control's override runs, without
            // mouse input or focus.
            typeof(Control).GetMethod("OnClick", Instance).Invoke(Get<Control>(form, control), new object[] { EventArgs.Empty });
        }
    }

    /// <summary>The stand-in of Google's servers and of the licensing service, on the port of the tests' App.config.</summary>
    internal sealed class StandIn : IDisposable
    {
        public const string Url = "http://127.0.0.1:8766";

        /// <summary>
        /// Each instance serves a fresh copy of the album files, so every test starts from the same
        /// photos.
        /// </summary>
        public readonly string AlbumsFolder = TestEnvironment.NewFolder();
        private readonly Process _process;

        public StandIn()
        {
            // Walks five directories up from the test output folder, so this relies on the build
            // output layout.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/OnlineServicesStandIn"));
            foreach (string album in Directory.GetDirectories(Path.Combine(stubs, "albums")))
            {
                string copy = Directory.CreateDirectory(Path.Combine(AlbumsFolder, Path.GetFileName(album))).FullName;
                foreach (string photo in Directory.GetFiles(album))
                    File.Copy(photo, Path.Combine(copy, Path.GetFileName(photo)));
            }

            // The port argument must agree with the one in Url, or the readiness poll below never
            // succeeds.
            _process = Process.Start(new ProcessStartInfo(
                "mono", string.Format("\"{0}\" --port 8766 --albums \"{1}\"", Path.Combine(stubs, "bin/Debug/net48/OnlineServicesStandIn.exe"), AlbumsFolder))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Reading the redirected output asynchronously drains the pipe, so the child process
            // cannot block on a full output buffer.
            _process.BeginOutputReadLine();
            // DownloadString throws WebException both on a refused connection and on an HTTP error
            // status, so this waits until the root returns success, or times out after WaitFor's
            // 30 seconds.
            TestEnvironment.WaitFor(() => { try { new WebClient().DownloadString(Url + "/"); return true; } catch (WebException) { return false; } });
        }

        public static string AlbumUrl(string album)
        {
            return Url + "/data/feed/api/user/default/albumid/" + album;
        }

        /// <summary>A code from the authorization page, as the sign-in page's title carries it.</summary>
        public string NewCode()
        {
            string page = new WebClient().DownloadString(Url + "/o/oauth2/auth?response_type=code");
            // When the title is absent the match fails, and Groups[1].Value is an empty string.
            return Regex.Match(page, "<title>Success code=(.*?)</title>").Groups[1].Value;
        }

        public PicasaWebClient SignedInClient()
        {
            var client = new PicasaWebClient("tests", "client id", "client secret", "redirect uri");
            // Runs the asynchronous pair back to back, so the constructor returns only after the
            // code has been exchanged.
            client.EndAuthenticate(client.BeginAuthenticate(NewCode(), null, null));
            return client;
        }

        public void Dispose()
        {
            // Process.Kill throws on a process that has already exited, hence the early return.
            if (_process.HasExited)
                return;
            _process.Kill();
            _process.WaitForExit();
        }
    }
}
