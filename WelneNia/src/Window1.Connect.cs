using System.Windows;

namespace WelneNia
{
    /// <summary>
    /// The parts of the markup compiler's Window1.g.cs that Window1.Designer.cs does not hold
    /// (the build leaves Window1.g.cs out, see WelneNia.csproj).
    /// </summary>
    public partial class Window1 : Window
    {
        private bool _contentLoaded;

        public Window1()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/WelneNia;component/window1.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        // Events inside item templates: 50 is the thumbnail Border of PictureList's items, 965 the
        // remove TextBlock of PresetPanelList's items.
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 50:
            ((System.Windows.Controls.Border)(target)).MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.EditViewClick);
            break;
            case 965:
            ((System.Windows.Controls.TextBlock)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetRemoveClick);
            break;
            }
        }
    }
}
