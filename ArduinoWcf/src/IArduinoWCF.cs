/*
 * Declares the two WCF service contracts that ArduinoWCF implements: one for port listing,
 * monitoring control and the shared reading, and one for serving the cross-domain policy file.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.IO.Ports;

namespace ArduinoWcf
{
    [ServiceContract()]
	public interface IArduinoWCF
	{
        
        [OperationContract()]
        List<string> GetSerialPort();
        [OperationContract()]
        bool StartMonitoring(string strport);
        [OperationContract()]
        bool StopMonitoring();
        [OperationContract()]
        ValueType GetData();
        [OperationContract()]
        bool PutData(DateTime dt, float v);
    }
    [ServiceContract()]
    public interface ICrossDomainService
    {
        /// <summary>
        /// WebGet maps an HTTP GET on the relative path ClientAccessPolicy.xml to this operation,
        /// which returns the raw message.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ClientAccessPolicy.xml")]
        Message ProvidePolicyFile();
    }
}
