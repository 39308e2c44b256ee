/*
 * Shares pictures outside the program: by FTP, to a Google photo album, to Flickr, and as a video
 * slideshow made by an external program. The FTP servers live in an FtpServerList that is loaded
 * when the window is constructed and written back to ftp.cfg after each add, edit or delete.
 * ftpEditedServer carries the server being edited from the add or edit handler to FtpOkClick. FTP
 * and Google uploads run in a BackgroundWorker whose progress and result come back on the UI
 * thread. Flickr uploads are followed by a timer that polls webFlickr, and the slideshow generator
 * by its printed output. All of these report through ShowStatus, and the Google, Flickr and
 * slideshow paths end with ShareFinalMessage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Win32;
using BytesRoad.Net.Ftp;
using Google.GData.Photos;
using Google.GData.Extensions.MediaRss;

namespace WelneNia
{
    /// <summary>One server of the FTP panel's list.</summary>
    class FtpServer
    {
        public string Name { get; set; } = "";
        /// <summary>Host name or address, without the ftp:// prefix.</summary>
        public string Server { get; set; } = "";
        public string User { get; set; } = "";
        public string Password { get; set; } = "";
        /// <summary>Folder on the server; it must already exist.</summary>
        public string Folder { get; set; } = "";

        /// <summary>
        /// The server list shows each server by this name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>The FTP server list, kept in ftp.cfg beside the executable.</summary>
    class FtpServerList
    {
        /// <summary>
        /// FtpList is bound to this same list object, so changes made through Servers appear after
        /// an Items.Refresh.
        /// </summary>
        private List<FtpServer> servers = new List<FtpServer>();
        public List<FtpServer> Servers
        {
            get { return servers; }
            set { servers = value; }
        }

        public FtpServerList()
        {
            // Fills this instance from ftp.cfg in the executable's folder, the same path that Save
            // writes.
            viSerializator.ReadObject(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\ftp.cfg", this);
        }

        public void Save()
        {
            viSerializator.SaveObject(this, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\ftp.cfg");
        }
    }

    public partial class Window1 : Window
    {
        /// <summary>
        /// Applies to each FTP call: connect, login, folder change, each file and disconnect.
        /// </summary>
        private const int FtpTimeout = 30000; // ms
        /// <summary>
        /// The standard FTP control port.
        /// </summary>
        private const int FtpPort = 21;
        // The slideshow generator writes 25 frames a second; its duration and fade are in frames.
        private const int SlideshowFps = 25;

        /// <summary>
        /// Read from ftp.cfg while the window object is constructed, before FtpLoadServers binds
        /// it.
        /// </summary>
        private FtpServerList ftpServers = new FtpServerList();
        // The server that FtpDialogBorder edits; null while it adds a new one.
        private FtpServer ftpEditedServer;

        /// <summary>
        /// Created on the first Flickr upload and reused for later ones.
        /// </summary>
        private DispatcherTimer flickrProgressTimer;

        /// <summary>Shows the saved FTP servers in FtpList; called once the window is loaded.</summary>
        private void FtpLoadServers()
        {
            // Binds the list itself; the handlers below refresh the view after changing it.
            FtpList.ItemsSource = ftpServers.Servers;
        }

        private void FtpAddServer(object sender, RoutedEventArgs e)
        {
            // A null value tells FtpOkClick to add the dialog's server as a new one.
            ftpEditedServer = null;
            FtpShowDialog(new FtpServer());
        }

        private void FtpEditServer(object sender, RoutedEventArgs e)
        {
            // The selected object itself is edited, so OK changes it in place.
            ftpEditedServer = FtpList.SelectedItem as FtpServer;
            if (ftpEditedServer == null)
            {
                tbFtpMessage.Text = LocalString("s_FtpNoServer");
                return;
            }
            FtpShowDialog(ftpEditedServer);
        }

        /// <summary>
        /// Copies the server's fields into the dialog; nothing is written back until OK is pressed.
        /// </summary>
        private void FtpShowDialog(FtpServer server)
        {
            tbFtpDialogName.Text = server.Name;
            tbFtpDialogServerName.Text = server.Server;
            tbFtpDialogUserName.Text = server.User;
            tbFtpDialogPassword.Password = server.Password;
            tbFtpDialogFolder.Text = server.Folder;
            FtpDialogBorder.Visibility = Visibility.Visible;
        }

        private void FtpOkClick(object sender, RoutedEventArgs e)
        {
            // Edits apply to the existing object; only a new server is added to the list.
            FtpServer server = ftpEditedServer ?? new FtpServer();
            server.Name = tbFtpDialogName.Text;
            // Only the server and folder are trimmed; name, user and password are kept as typed.
            server.Server = tbFtpDialogServerName.Text.Trim();
            server.User = tbFtpDialogUserName.Text;
            server.Password = tbFtpDialogPassword.Password;
            server.Folder = tbFtpDialogFolder.Text.Trim();
            if (ftpEditedServer == null)
                ftpServers.Servers.Add(server);
            // The whole list is written back to ftp.cfg.
            ftpServers.Save();
            // The list has no change notification, so the view is refreshed by hand.
            FtpList.Items.Refresh();
            FtpList.SelectedItem = server;
            FtpDialogBorder.Visibility = Visibility.Collapsed;
        }

        private void FtpCancelClick(object sender, RoutedEventArgs e)
        {
            FtpDialogBorder.Visibility = Visibility.Collapsed;
        }

        private void FtpDeleteServer(object sender, RoutedEventArgs e)
        {
            FtpServer server = FtpList.SelectedItem as FtpServer;
            if (server == null)
            {
                tbFtpMessage.Text = LocalString("s_FtpNoServer");
                return;
            }
            // The server is removed only inside the callback, and only when the question is
            // answered yes.
            YesNoShow(LocalString("s_FtpDelete"), LocalString("s_FtpDeleteQuestion") + " " + server.Name, answer =>
            {
                if (!answer) return;
                ftpServers.Servers.Remove(server);
                ftpServers.Save();
                FtpList.Items.Refresh();
            });
        }

        /// <summary>Sends the selected pictures (or the open one) to the chosen server's folder.</summary>
        private void FtpUploadClick(object sender, RoutedEventArgs e)
        {
            FtpServer server = FtpList.SelectedItem as FtpServer;
            if (server == null)
            {
                tbFtpMessage.Text = LocalString("s_FtpNoServer");
                return;
            }
            List<PicInfo> pictures = SelectedPictures();
            if (pictures.Count == 0)
            {
                tbFtpMessage.Text = LocalString("s_NoPictures");
                return;
            }
            tbFtpMessage.Text = "";
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            // Runs on a pool thread, so the server and pictures are captured here and the worker
            // does not read controls. An exception here, even one from Connect, arrives as
            // args.Error in RunWorkerCompleted.
            worker.DoWork += (s, args) =>
            {
                FtpClient ftp = new FtpClient();
                // Connect is outside the try, so Disconnect runs only after a connection was made.
                ftp.Connect(FtpTimeout, server.Server, FtpPort);
                try
                {
                    ftp.Login(FtpTimeout, server.User, server.Password);
                    // An empty folder keeps the folder the login lands in.
                    if (server.Folder != "")
                        ftp.ChangeDirectory(FtpTimeout, server.Folder);
                    for (int i = 0; i < pictures.Count; i++)
                    {
                        // Progress is reported before each file: with 4 pictures it is 0, 25, 50
                        // and 75, and the completion handler sets 100.
                        worker.ReportProgress(100 * i / pictures.Count, pictures[i].fi.Name);
                        // Each file keeps its local name in the server folder.
                        ftp.PutFile(FtpTimeout, pictures[i].fi.Name, pictures[i].fi.FullName);
                    }
                }
                finally
                {
                    ftp.Disconnect(FtpTimeout);
                }
            };
            worker.ProgressChanged += (s, args) =>
                ShowStatus(LocalString("s_FtpUpload") + " " + args.UserState, args.ProgressPercentage, false);
            worker.RunWorkerCompleted += (s, args) =>
            {
                // The done message counts all pictures, because an error in any file ends the loop
                // and takes the error branch.
                tbFtpMessage.Text = args.Error == null
                    ? LocalString("s_FtpUploadDone") + " " + pictures.Count
                    : LocalString("s_FtpUploadError") + " " + args.Error.Message;
                ShowStatus(tbFtpMessage.Text, 100, true);
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Signs in, finds the album by name (or makes it, private when cbGooglePrivate is
        /// checked) and uploads the selected pictures with their catalog title and description.
        /// </summary>
        private void GoogleUploadClick(object sender, RoutedEventArgs e)
        {
            List<PicInfo> pictures = SelectedPictures();
            if (pictures.Count == 0)
            {
                MessageBox.Show(LocalString("s_NoPictures"));
                return;
            }
            // Control values are read here on the UI thread, since the worker cannot touch
            // controls.
            string mail = tbGoogleMailValue.Text.Trim();
            string password = tbGooglePswValue.Password;
            string albumName = tbGoogleAlbumValue.Text;
            bool isPrivate = cbGooglePrivate.IsChecked == true;
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += (s, args) =>
            {
                PicasaService service = new PicasaService("WelneNia");
                service.SetUserCredentials(mail, password);
                // The first album with exactly this title is used; only when none matches is a new
                // one made, using the privacy choice.
                AlbumEntry album = service.GetAlbums().FirstOrDefault(a => a.Title == albumName)
                    ?? service.InsertAlbum(albumName, isPrivate);
                for (int i = 0; i < pictures.Count; i++)
                {
                    worker.ReportProgress(100 * i / pictures.Count, pictures[i].fi.Name);
                    // Title and description come from each picture's catalog info.
                    service.InsertPhoto(album, pictures[i].fi.FullName, new MediaGroup
                    {
                        Title = pictures[i].CatalogInfo.Title,
                        Description = pictures[i].CatalogInfo.Description
                    });
                }
            };
            worker.ProgressChanged += (s, args) =>
                ShowStatus(LocalString("s_GoogleUpload") + " " + args.UserState, args.ProgressPercentage, false);
            // On success the message names the album and the number of pictures sent.
            worker.RunWorkerCompleted += (s, args) => ShareFinalMessage(args.Error == null
                ? LocalString("s_GoogleUploadDone") + " " + albumName + " (" + pictures.Count + ")"
                : LocalString("s_GoogleUploadError") + " " + args.Error.Message);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Hands the selected pictures to webFlickr, which uploads them in the background (or
        /// opens its sign-in page first), and follows its progress until it ends.
        /// </summary>
        private void FlickrUploadClick(object sender, RoutedEventArgs e)
        {
            List<PicInfo> pictures = SelectedPictures();
            if (pictures.Count == 0)
            {
                MessageBox.Show(LocalString("s_NoPictures"));
                return;
            }
            // The album name typed in the panel goes along with the list.
            webFlickr.UploadFileList(pictures, tbFlickrAlbumValue.Text);
            // Without a usable token webFlickr clears it and opens the sign-in page instead.
            if (!webFlickr.UploadInProgress && webFlickr.Conf.Token == "")
            {
                MessageBox.Show(LocalString("s_FlickrSignIn"));
                return;
            }
            // One timer serves all uploads; attaching Tick only when it is created keeps a single
            // handler.
            if (flickrProgressTimer == null)
            {
                flickrProgressTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(200) };
                flickrProgressTimer.Tick += FlickrProgressTick;
            }
            // Polls five times a second until the upload ends.
            flickrProgressTimer.Start();
        }

        private void FlickrProgressTick(object sender, EventArgs e)
        {
            if (webFlickr.UploadInProgress)
            {
                // total is at least 1, so the division below never divides by zero.
                int total = Math.Max(webFlickr.UploadTotalFileNumber, 1);
                // current is capped at total - 1, so the counter shows at most total/total.
                int current = Math.Min(webFlickr.UploadCurrentFileNumber, total - 1);
                // Whole files done plus the current file's percent, spread over all files: with 4
                // files, 1 done and the second at 50, (100 + 50) / 4 gives 37.
                int percent = Math.Min((100 * current + webFlickr.GetCurrentProgress()) / total, 100);
                ShowStatus(LocalString("s_FlickrUpload") + " " + (current + 1) + "/" + total, percent, false);
                return;
            }
            // The upload has ended, so the timer stops and the result is shown once.
            flickrProgressTimer.Stop();
            ShareFinalMessage(webFlickr.UploadResult
                ? LocalString("s_FlickrUploadDone") + " " + webFlickr.UploadCurrentFileNumber
                : LocalString("s_FlickrUploadError") + " " + webFlickr.UploadCurrentFileNumber);
        }

        /// <summary>
        /// Runs the slideshow generator (OpenCVTest.exe beside the program) on the open folder
        /// with the panel's codec, size, duration and fade (the sliders hold seconds), following
        /// the "NN%" lines it prints.
        /// </summary>
        private void GenerateVideoSlideshowClick(object sender, RoutedEventArgs e)
        {
            // The generator takes the folder's *.jpg files.
            if ((CurrentFolder == "") || (Directory.GetFiles(CurrentFolder, "*.jpg").Length == 0))
            {
                MessageBox.Show(LocalString("s_VSlideshowNoFolder"));
                return;
            }
            // The save dialog appears only when the folder holds JPEG files.
            SaveFileDialog dialog = new SaveFileDialog { Filter = "AVI (*.avi)|*.avi", DefaultExt = ".avi" };
            if (dialog.ShowDialog() != true) return;
            string output = dialog.FileName;
            // The size is typed as width x height: "1280x720" gives 1280 and 720.
            string[] size = tbVSlideshowResolution.Text.Split('x');

            Process generator = new Process();
            // The arguments, in order, are folder, output file, codec, width, height, then
            // duration and fade in frames; sliders at 4 and 1 seconds become 100 and 25 frames.
            generator.StartInfo = new ProcessStartInfo(
                Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "OpenCVTest.exe"),
                QuoteArgument(CurrentFolder) + " " + QuoteArgument(output) + " " + tbVSlideshowCodec.Text + " " +
                size[0].Trim() + " " + size[1].Trim() + " " +
                SlideshowFps * (int)sVSlideshowDuration.Value + " " + SlideshowFps * (int)sVSlideshowFade.Value)
            {
                // Redirecting standard output requires UseShellExecute to be false; no console
                // window appears.
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };
            // Needed for the Exited event to fire.
            generator.EnableRaisingEvents = true;

            // Shared with the handlers below, which run off the UI thread.
            int percent = 0;
            string lastMessage = "";
            generator.OutputDataReceived += (s, args) =>
            {
                // A null line marks the end of the output.
                if (args.Data == null) return;
                // A picture's frames print "*" each, then its line ends with the percent done.
                Match m = Regex.Match(args.Data, @"^\**\s*(\d+)%\s*$");
                if (m.Success)
                {
                    // A line such as "*****  45%" gives 45, which becomes the bar's value.
                    int p = int.Parse(m.Groups[1].Value);
                    percent = p;
                    // Output arrives on another thread, so the status is updated through the
                    // dispatcher.
                    Dispatcher.BeginInvoke(new Action(() => ShowStatus(LocalString("s_VSlideshow") + " " + p + "%", p, false)));
                }
                else if (args.Data.Trim('*', ' ') != "")
                    lastMessage = args.Data.Trim('*', ' ');
            };
            generator.Exited += (s, args) =>
            {
                // Waits until the last output line has been handled.
                generator.WaitForExit();
                // Success needs the last reported percent to be 100 and the output file to exist;
                // otherwise the last line that was not progress explains the failure.
                string text = percent == 100 && File.Exists(output)
                    ? LocalString("s_VSlideshowDone") + " " + output
                    : LocalString("s_VSlideshowError") + " " + lastMessage;
                // Disposed here, once its exit and its output have been handled.
                generator.Dispose();
                Dispatcher.BeginInvoke(new Action(() => ShareFinalMessage(text)));
            };
            try
            {
                generator.Start();
            }
            catch (Exception ex)
            {
                // A missing generator or any other start failure is reported at once, and no
                // running status is left on screen.
                ShareFinalMessage(LocalString("s_VSlideshowError") + " " + ex.Message);
                return;
            }
            // Reading starts only after Start, which the asynchronous read requires.
            generator.BeginOutputReadLine();
            ShowStatus(LocalString("s_VSlideshow") + " 0%", 0, false);
        }

        /// <summary>A command-line argument in quotes; a trailing backslash is doubled so that it does not escape the quote.</summary>
        private static string QuoteArgument(string s)
        {
            // A folder ending in a backslash, such as C:\Pics\, becomes "C:\Pics\\", so the
            // closing quote stays a quote.
            return "\"" + s + (s.EndsWith("\\") ? "\\" : "") + "\"";
        }

        /// <summary>
        /// Marks the task done on the status line and repeats its text in a message box.
        /// </summary>
        private static void ShareFinalMessage(string text)
        {
            ShowStatus(text, 100, true);
            MessageBox.Show(text);
        }
    }
}
