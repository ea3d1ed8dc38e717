/*
 * Gives typed access to the shared web context and silences missing XML comment warnings.
 */
#pragma warning disable 1591

namespace ArduinoSLApp
{
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    public sealed class WebContext : WebContextBase
    {
        public WebContext()
        {
        }

        public static WebContext Current
        {
            get
            {
                // The cast throws if the current context is another WebContextBase type; null
                // passes through.
                return (WebContext)WebContextBase.Current;
            }
        }
    }
}
