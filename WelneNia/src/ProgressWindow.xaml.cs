using System.Windows;

namespace WelneNia
{
    /// <summary>
    /// Interaction logic for ProgressWindow.xaml
    /// </summary>
    public partial class ProgressWindow : Window
    {
        /// <summary>
        /// Holds only a status label and a progress bar. The caller fills both.
        /// </summary>
        public ProgressWindow()
        {
            InitializeComponent();
        }
    }
}
