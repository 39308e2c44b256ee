using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shell;
using System.Windows.Threading;

namespace WelneNia
{
    /// <summary>
    /// Start of the main window, its window events and the status line.
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary> Picture named on the command line (App.AppStartup fills it). </summary>
        public static string PicFileName = "";

        private const string UpdateServer = "https://updates.example/Latest2/";

        public delegate void myShowStatus(string text, int percent, bool done);
        public delegate void myShowResult(Image img, ushort[] pix);

        private void MainWindowLoaded(object sender, RoutedEventArgs e)
        {
            FWindow = this;
            FDispatcher = Dispatcher;
            FMainImage = MainImage;
            FOutputImage = OutputImage;
            FDebugImage = DebugImage;
            FtbTaskName = tbTaskName;
            FgProgress = gProcess;
            FspMainMenu = spMainMenu;
            FspProgressPanel = spProgressPanel;
            Ftb1to1 = tb1to1;
            FtbFit = tbFit;
            FtbAutoFit = tbAutoFit;
            FPictureList = PictureList;
            FFolderTree = FolderTree;
            ts = new Thread[Environment.ProcessorCount];

            cfg = new Config();
            cfgShadow = new ShadowConfig();
            if ((cfg.FirstRunTime == "") && (cfgShadow.FirstRunTime == ""))
            {
                cfg.FirstRunTime = DateTime.Now.ToString(CultureInfo.InvariantCulture);
                cfgShadow.FirstRunTime = cfg.FirstRunTime;
                cfg.Save();
                cfgShadow.Save();
            }

            ApplyLanguage(cfg.Language == "" ? "EN" : cfg.Language);
            InitColorBoxes();
            InitLightTools();
            FtpLoadServers();
            tbFlickrAlbumValue.Text = webFlickr.Conf.LastAlbumName;
            LoadUserPresets();
            OpenFolder(cfg.LastFolder);
            if (PicFileName != "") LoadPicture(PicFileName);

            FStartupTimer = new System.Threading.Timer(CheckComponents, null, 1000, Timeout.Infinite);

            AppMain.CloseSplashScreen();
            StartUpCompleted = true;
        }

        /// <summary>
        /// Compares the components beside the program with the update server's list and offers
        /// the missing or newer ones. Runs on a pool thread: webUpdater.Update waits for each
        /// download with Thread.Sleep, and WebClient reports on the pool only when no UI context
        /// is captured. The download progress shows in a ProgressWindow.
        /// </summary>
        private void CheckComponents(object state)
        {
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\";
            ProgressWindow pw = null;
            webUpdater.WebDownloadHandler = (s, args) => FDispatcher.BeginInvoke(new Action(() =>
            {
                if (pw == null)
                {
                    pw = new ProgressWindow();
                    pw.Owner = this;
                    pw.Show();
                }
                pw.StatusLabel.Content = webUpdater.CurrentFile;
                pw.ProBar.Value = args.ProgressPercentage;
            }));
            webUpdater.ReadLocalList(folder + "localConfig.xml");
            if (webUpdater.GetWebList(UpdateServer + "webLatestConfig.xml"))
            {
                webUpdater.Update(UpdateServer, folder);
            }
            FDispatcher.BeginInvoke(new Action(() => { if (pw != null) pw.Close(); }));
        }

        private void WindowResized(object sender, SizeChangedEventArgs e)
        {
            // The browser lies inside the 1:1 viewer, which gives it unlimited room; it is kept at
            // the viewer's visible size so that the picture list scrolls by itself.
            svBrowser.Width = sv1to1Viewer.ActualWidth;
            svBrowser.Height = sv1to1Viewer.ActualHeight;
            // Auto fit decides again whether the picture is larger than the viewer.
            if (ZoomAuto && (Pix != null)) ApplyZoom();
        }

        private void WindowKeyDown(object sender, KeyEventArgs e)
        {
            // A focused control (text box, slider, list, tree) keeps its own keys.
            if ((e.OriginalSource is Control) && !(e.OriginalSource is Window) && !(e.OriginalSource is ScrollViewer)) return;
            switch (e.Key)
            {
                case Key.Escape:
                    HidePreviewTooltip();
                    e.Handled = true;
                    break;
                case Key.Left:
                    ShowPrevClick(this, new RoutedEventArgs());
                    e.Handled = true;
                    break;
                case Key.Right:
                    ShowNextClick(this, new RoutedEventArgs());
                    e.Handled = true;
                    break;
            }
        }

        private void WindowClosing(object sender, CancelEventArgs e)
        {
            cfg.Save();
        }

        private void WindowActivated(object sender, EventArgs e)
        {
            // A task that finished while the window was in the background left its full bar on
            // the taskbar button until now.
            if (spProgressPanel.Visibility != Visibility.Visible)
            {
                TaskbarItemInfo.ProgressState = TaskbarItemProgressState.None;
            }
        }

        private void WindowDeactivated(object sender, EventArgs e)
        {
            // The preview is a popup, which would stay above other programs' windows.
            HidePreviewTooltip();
        }

        /// <summary>
        /// Status line: the task's text and progress bar replace the main menu while the task
        /// runs (done = false); the taskbar button shows the same progress. Callable from any
        /// thread.
        /// </summary>
        public static void ShowStatus(string text, int percent, bool done)
        {
            if (!FDispatcher.CheckAccess())
            {
                FDispatcher.BeginInvoke(DispatcherPriority.Normal, new myShowStatus(ShowStatus), text, percent, done);
                return;
            }
            percent = Math.Max(0, Math.Min(100, percent));
            FtbTaskName.Text = text;
            FgProgress.Geometry = new RectangleGeometry(new Rect(0, 0, percent, 8));
            FspProgressPanel.Visibility = done ? Visibility.Collapsed : Visibility.Visible;
            FspMainMenu.Visibility = done ? Visibility.Visible : Visibility.Collapsed;
            TaskbarItemInfo taskbar = FWindow.TaskbarItemInfo;
            taskbar.Description = text;
            taskbar.ProgressValue = percent / 100.0;
            taskbar.ProgressState = (done && FWindow.IsActive) ? TaskbarItemProgressState.None : TaskbarItemProgressState.Normal;
        }

        /// <summary> Time since start, to follow a task's name: "... 12 s" while it runs, " - 12.3 s" when done. </summary>
        public static string PrintTimeSpan(DateTime start, bool done)
        {
            double seconds = (DateTime.Now - start).TotalSeconds;
            return done ? String.Format(" - {0:0.0} s", seconds) : String.Format("... {0:0} s", seconds);
        }
    }
}
