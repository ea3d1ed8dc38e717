namespace ArduinoSLApp.ArduinoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ArduinoService.IArduinoWCF")]
    public interface IArduinoWCF {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IArduinoWCF/GetSerialPort", ReplyAction="http://tempuri.org/IArduinoWCF/GetSerialPortResponse")]
        System.IAsyncResult BeginGetSerialPort(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndGetSerialPort(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IArduinoWCF/StartMonitoring", ReplyAction="http://tempuri.org/IArduinoWCF/StartMonitoringResponse")]
        System.IAsyncResult BeginStartMonitoring(string strport, System.AsyncCallback callback, object asyncState);
        
        bool EndStartMonitoring(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IArduinoWCF/StopMonitoring", ReplyAction="http://tempuri.org/IArduinoWCF/StopMonitoringResponse")]
        System.IAsyncResult BeginStopMonitoring(System.AsyncCallback callback, object asyncState);
        
        bool EndStopMonitoring(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IArduinoWCF/GetData", ReplyAction="http://tempuri.org/IArduinoWCF/GetDataResponse")]
        System.IAsyncResult BeginGetData(System.AsyncCallback callback, object asyncState);
        
        ArduinoSLApp.ArduinoService.ValueType EndGetData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IArduinoWCF/PutData", ReplyAction="http://tempuri.org/IArduinoWCF/PutDataResponse")]
        System.IAsyncResult BeginPutData(System.DateTime dt, float v, System.AsyncCallback callback, object asyncState);
        
        bool EndPutData(System.IAsyncResult result);
    }
}
