/*
 * Two application-wide helpers. DoEvents lets the UI dispatcher work through queued operations
 * from inside a running method. AppStartup rebuilds a picture path from the command-line arguments
 * into Window1.PicFileName.
 */
using System.Windows;
using System.Windows.Threading;

namespace WelneNia {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
        public static void DoEvents()
        {
            try
            {
                DispatcherFrame frame = new DispatcherFrame();
                // The exit callback runs at Background priority, so PushFrame first processes
                // pending work of higher priority, such as input and rendering. If the frame ends
                // before that callback has run, it is aborted.
                var exitOperation = Dispatcher.CurrentDispatcher.BeginInvoke(
                DispatcherPriority.Background, exitFrameCallback, frame);
                Dispatcher.PushFrame(frame);
                if (exitOperation.Status != DispatcherOperationStatus.Completed) exitOperation.Abort();

            }
            catch
            { }
        }

        private static DispatcherOperationCallback exitFrameCallback = new DispatcherOperationCallback(ExitFrame);
        private static object ExitFrame(object state)
        {
            DispatcherFrame frame = state as DispatcherFrame;
            frame.Continue = false;
            return null;
        }
        /// <summary>
        /// All arguments are joined with spaces, so a path split at its spaces is whole again.
        /// </summary>
        private void AppStartup(object sender, StartupEventArgs e)
        {
            for (int i = 0; i != e.Args.Length; ++i)
            {
                // This appends to whatever PicFileName already holds. For example, the arguments
                // "C:\My" and "Photos\a.jpg" give "C:\My Photos\a.jpg".
                Window1.PicFileName += (i == 0 ? "" : " ") + e.Args[i];
            }
        }
    }
}
