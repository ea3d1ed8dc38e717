using ArduinoSLApp.ArduinoService;
using System.ServiceModel;
using System.Windows.Controls;

namespace ArduinoSLApp
{
    public partial class ClientWCFProxy
    {
        /// <summary>
        /// 异步回调方法
        /// </summary>
        public void InitWCFProxy()
        {
            // 打开WCF代理连线
            SLClientObjects.proxy.OpenCompleted += proxy_OpenCompleted;
            SLClientObjects.proxy.OpenAsync();

        }

        private void proxy_OpenCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // A proxy that can't open is reported as App reports an unhandled error.
            if (e.Error != null)
            {
                ChildWindow errorWin = new ErrorWindow(e.Error);
                errorWin.Show();
            }
        }
    }
}
