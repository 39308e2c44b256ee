using System.Reflection;

namespace WelneNia
{
    /// <summary>
    /// The splash picture (the resource Images/blank.png, a blank placeholder) shown from Main
    /// until the main window has loaded.
    /// </summary>
    class SplashScreen
    {
        private System.Windows.SplashScreen splash = new System.Windows.SplashScreen("Images/blank.png");

        /// <summary> Shows the picture; returns the program's version. </summary>
        public string Open()
        {
            splash.Show(false);
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public void Close()
        {
            splash.Close(System.TimeSpan.Zero);
        }
    }
}
