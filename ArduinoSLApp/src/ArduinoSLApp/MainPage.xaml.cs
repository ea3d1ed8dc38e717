/*
 * Highlights the navigation link for the current page: after each frame navigation, the link whose
 * URI matches is set to the ActiveLink state and every other link to InactiveLink. A failed
 * navigation opens an error window for that URI.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace ArduinoSLApp
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void ContentFrame_Navigated(object sender, NavigationEventArgs e)
        {
            foreach (UIElement child in LinksStackPanel.Children)
            {
                HyperlinkButton hb = child as HyperlinkButton;
                // Children that are not hyperlinks, or that have no target, keep their visual
                // state.
                if (hb != null && hb.NavigateUri != null)
                {
                    // The comparison is an exact, case-sensitive match of the two URI strings.
                    if (hb.NavigateUri.ToString().Equals(e.Uri.ToString()))
                    {
                        VisualStateManager.GoToState(hb, "ActiveLink", true);
                    }
                    else
                    {
                        VisualStateManager.GoToState(hb, "InactiveLink", true);
                    }
                }
            }
        }

        private void ContentFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            // Handled is set before the page shows its own error window.
            e.Handled = true;
            ChildWindow errorWin = new ErrorWindow(e.Uri);
            errorWin.Show();
        }
    }
}
