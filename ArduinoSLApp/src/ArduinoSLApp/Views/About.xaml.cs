using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace ArduinoSLApp
{
    public partial class About : Page
    {
        /// <summary>
        /// Static page; nothing to load when it is shown.
        /// </summary>
        public About()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}
