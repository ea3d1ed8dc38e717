using ArduinoSLApp.ArduinoService;
using System.ServiceModel;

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

        }
    }
}
