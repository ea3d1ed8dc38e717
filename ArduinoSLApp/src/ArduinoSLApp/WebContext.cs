using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace ArduinoSLApp
{
    public sealed class WebContext : WebContextBase
    {
        /// <summary>
        /// Gets the singleton instance of the client context.
        /// </summary>
        public static new WebContext Current
        {
            // The cast returns the shared base instance typed as this class, so it holds only if
            // that instance was created as a WebContext.
            get { return (WebContext)WebContextBase.Current; }
        }
    }
}
