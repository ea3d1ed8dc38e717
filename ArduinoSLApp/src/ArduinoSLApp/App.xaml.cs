using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ArduinoSLApp
{
    public partial class App : Application
    {

        /// <summary>
        /// Single proxy shared by every page; it is created here but only usable after InitWCFProxy
        /// runs at startup.
        /// </summary>
        public static ClientWCFProxy wcf = new ClientWCFProxy();

        public App()
        {
            this.Startup += this.Application_Startup;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Must run before MainPage is built, because MainPage navigates to Home, whose
            // constructor subscribes to the proxy's events.
            wcf.InitWCFProxy();
            this.RootVisual = new MainPage();
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // If the app is running outside of the debugger then report the exception using
            // a ChildWindow control.
            if (!System.Diagnostics.Debugger.IsAttached)
            {
                // NOTE: This will allow the application to continue running after an exception has been thrown
                // but not handled. 
                e.Handled = true;
                // Reached only when no debugger is attached; with one attached the exception stays
                // unhandled so it surfaces there.
                ChildWindow errorWin = new ErrorWindow(e.ExceptionObject);
                errorWin.Show();
            }
        }
    }
}
