/*
 * Entry point. It shows the splash screen first and keeps the version string returned by its Open
 * call. It then builds the WPF App, merges GlobalResources.xaml into its resources and runs the
 * message loop. CloseSplashScreen closes the splash screen later and does nothing on a second
 * call.
 */
using System;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Windows;

using WelneNia.Properties;
using System.Resources;

namespace WelneNia {
    public static class AppMain {

        public static string VersionFromResource = "?Error";
        private static SplashScreen _splashScreen;

        [STAThread]
        [DebuggerNonUserCode]
        public static void Main() {
            OpenSplashScreen();
            StartApplication();
        }

        /// <summary>
        /// Kept out of Main so that the JIT compiles this method, and loads the types it uses, only
        /// after the splash screen is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void StartApplication() {
            App app = new App();
            app.InitializeComponent();
            // add GlobalResources
            ResourceDictionary MyResourceDictionary = new ResourceDictionary();
            MyResourceDictionary.Source = new Uri("/GlobalResources.xaml", UriKind.Relative);
            app.Resources.MergedDictionaries.Add(MyResourceDictionary);
            app.Run();
        }

        private static void OpenSplashScreen() {
            _splashScreen = new SplashScreen();
            VersionFromResource = _splashScreen.Open();
        }

        internal static void CloseSplashScreen() {
            if (_splashScreen != null) {
                _splashScreen.Close();
                _splashScreen = null;
            }
        }
    }
}
