namespace ArduinoSLApp.ArduinoService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ArduinoWCFClient : System.ServiceModel.ClientBase<ArduinoSLApp.ArduinoService.IArduinoWCF>, ArduinoSLApp.ArduinoService.IArduinoWCF {
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate onBeginGetSerialPortDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate onEndGetSerialPortDelegate;
        
        private System.Threading.SendOrPostCallback onGetSerialPortCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate onBeginStartMonitoringDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate onEndStartMonitoringDelegate;
        
        private System.Threading.SendOrPostCallback onStartMonitoringCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate onBeginStopMonitoringDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate onEndStopMonitoringDelegate;
        
        private System.Threading.SendOrPostCallback onStopMonitoringCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate onBeginGetDataDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate onEndGetDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate onBeginPutDataDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate onEndPutDataDelegate;
        
        private System.Threading.SendOrPostCallback onPutDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public ArduinoWCFClient() {
        }

        public ArduinoWCFClient(string endpointConfigurationName)  : 
                base(endpointConfigurationName) {
        }
        
        public ArduinoWCFClient(string endpointConfigurationName, string remoteAddress)  : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ArduinoWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)  : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ArduinoWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)  : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetSerialPortCompletedEventArgs> GetSerialPortCompleted;
        
        public event System.EventHandler<StartMonitoringCompletedEventArgs> StartMonitoringCompleted;
        
        public event System.EventHandler<StopMonitoringCompletedEventArgs> StopMonitoringCompleted;
        
        public event System.EventHandler<GetDataCompletedEventArgs> GetDataCompleted;
        
        public event System.EventHandler<PutDataCompletedEventArgs> PutDataCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ArduinoSLApp.ArduinoService.IArduinoWCF.BeginGetSerialPort(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSerialPort(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<string> ArduinoSLApp.ArduinoService.IArduinoWCF.EndGetSerialPort(System.IAsyncResult result) {
            return base.Channel.EndGetSerialPort(result);
        }

        private System.IAsyncResult OnBeginGetSerialPort(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((ArduinoSLApp.ArduinoService.IArduinoWCF)(this)).BeginGetSerialPort(callback, asyncState);
        }
        
        private object[] OnEndGetSerialPort(System.IAsyncResult result) {
            System.Collections.Generic.List<string> retVal = ((ArduinoSLApp.ArduinoService.IArduinoWCF)(this)).EndGetSerialPort(result);
            object[] _results = new object[1];
            _results[0] = retVal;
            return _results;
        }

        private void OnGetSerialPortCompleted(object state) {
            if ((this.GetSerialPortCompleted != null)) {
                System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSerialPortCompleted(this, new GetSerialPortCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSerialPortAsync() {
            this.GetSerialPortAsync(null);
        }
        
        public void GetSerialPortAsync(object userState) {
            if ((this.onBeginGetSerialPortDelegate == null)) {
                this.onBeginGetSerialPortDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate(this.OnBeginGetSerialPort);
            }
            if ((this.onEndGetSerialPortDelegate == null)) {
                this.onEndGetSerialPortDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate(this.OnEndGetSerialPort);
            }
            if ((this.onGetSerialPortCompletedDelegate == null)) {
                this.onGetSerialPortCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSerialPortCompleted);
            }
            base.InvokeAsync(this.onBeginGetSerialPortDelegate, null, this.onEndGetSerialPortDelegate, this.onGetSerialPortCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ArduinoSLApp.ArduinoService.IArduinoWCF.BeginStartMonitoring(string strport, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartMonitoring(strport, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ArduinoSLApp.ArduinoService.IArduinoWCF.EndStartMonitoring(System.IAsyncResult result) {
            return base.Channel.EndStartMonitoring(result);
        }

        private System.IAsyncResult OnBeginStartMonitoring(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string strport = ((string)(inValues[0]));
            return ((ArduinoSLApp.ArduinoService.IArduinoWCF)(this)).BeginStartMonitoring(strport, callback, asyncState);
        }
        
        private object[] OnEndStartMonitoring(System.IAsyncResult result) {
            bool retVal = ((ArduinoSLApp.ArduinoService.IArduinoWCF)(this)).EndStartMonitoring(result);
            object[] _results = new object[1];
            _results[0] = retVal;
            return _results;
        }

        private void OnStartMonitoringCompleted(object state) {
            if ((this.StartMonitoringCompleted != null)) {
                System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs)(state));
                this.StartMonitoringCompleted(this, new StartMonitoringCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void StartMonitoringAsync(string strport) {
            this.StartMonitoringAsync(strport, null);
        }
        
        public void StartMonitoringAsync(string strport, object userState) {
            if ((this.onBeginStartMonitoringDelegate == null)) {
                this.onBeginStartMonitoringDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate(this.OnBeginStartMonitoring);
            }
            if ((this.onEndStartMonitoringDelegate == null)) {
                this.onEndStartMonitoringDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate(this.OnEndStartMonitoring);
            }
            if ((this.onStartMonitoringCompletedDelegate == null)) {
                this.onStartMonitoringCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartMonitoringCompleted);
            }
            base.InvokeAsync(this.onBeginStartMonitoringDelegate, new object[] {
                        strport}, this.onEndStartMonitoringDelegate, this.onStartMonitoringCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ArduinoSLApp.ArduinoService.IArduinoWCF.BeginStopMonitoring(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopMonitoring(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ArduinoSLApp.ArduinoService.IArduinoWCF.EndStopMonitoring(System.IAsyncResult result) {
            return base.Channel.EndStopMonitoring(result);
        }
        
        private System.IAsyncResult OnBeginStopMonitoring(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((ArduinoSLApp.ArduinoService.IArduinoWCF)(this)).BeginStopMonitoring(callback, asyncState);
        }
        
        private object[] OnEndStopMonitoring(System.IAsyncResult result) {
            bool retVal = ((ArduinoSLApp.ArduinoService.IArduinoWCF)(this)).EndStopMonitoring(result);
            object[] _results = new object[1];
            _results[0] = retVal;
            return _results;
        }

        private void OnStopMonitoringCompleted(object state) {
            if ((this.StopMonitoringCompleted != null)) {
                System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs)(state));
                this.StopMonitoringCompleted(this, new StopMonitoringCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void StopMonitoringAsync() {
            this.StopMonitoringAsync(null);
        }
        
        public void StopMonitoringAsync(object userState) {
            if ((this.onBeginStopMonitoringDelegate == null)) {
                this.onBeginStopMonitoringDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate(this.OnBeginStopMonitoring);
            }
            if ((this.onEndStopMonitoringDelegate == null)) {
                this.onEndStopMonitoringDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate(this.OnEndStopMonitoring);
            }
            if ((this.onStopMonitoringCompletedDelegate == null)) {
                this.onStopMonitoringCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStopMonitoringCompleted);
            }
            base.InvokeAsync(this.onBeginStopMonitoringDelegate, null, this.onEndStopMonitoringDelegate, this.onStopMonitoringCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ArduinoSLApp.ArduinoService.IArduinoWCF.BeginGetData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValueType ArduinoSLApp.ArduinoService.IArduinoWCF.EndGetData(System.IAsyncResult result) {
            return base.Channel.EndGetData(result);
        }

        private System.IAsyncResult OnBeginGetData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((ArduinoSLApp.ArduinoService.IArduinoWCF)(this)).BeginGetData(callback, asyncState);
        }
        
        private object[] OnEndGetData(System.IAsyncResult result) {
            ValueType retVal = ((ArduinoSLApp.ArduinoService.IArduinoWCF)(this)).EndGetData(result);
            object[] _results = new object[1];
            _results[0] = retVal;
            return _results;
        }

        private void OnGetDataCompleted(object state) {
            if ((this.GetDataCompleted != null)) {
                System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataCompleted(this, new GetDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDataAsync() {
            this.GetDataAsync(null);
        }
        
        public void GetDataAsync(object userState) {
            if ((this.onBeginGetDataDelegate == null)) {
                this.onBeginGetDataDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate(this.OnBeginGetData);
            }
            if ((this.onEndGetDataDelegate == null)) {
                this.onEndGetDataDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate(this.OnEndGetData);
            }
            if ((this.onGetDataCompletedDelegate == null)) {
                this.onGetDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetDataDelegate, null, this.onEndGetDataDelegate, this.onGetDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ArduinoSLApp.ArduinoService.IArduinoWCF.BeginPutData(System.DateTime dt, float v, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPutData(dt, v, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ArduinoSLApp.ArduinoService.IArduinoWCF.EndPutData(System.IAsyncResult result) {
            return base.Channel.EndPutData(result);
        }

        private System.IAsyncResult OnBeginPutData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime dt = ((System.DateTime)(inValues[0]));
            float v = ((float)(inValues[1]));
            return ((ArduinoSLApp.ArduinoService.IArduinoWCF)(this)).BeginPutData(dt, v, callback, asyncState);
        }
        
        private object[] OnEndPutData(System.IAsyncResult result) {
            bool retVal = ((ArduinoSLApp.ArduinoService.IArduinoWCF)(this)).EndPutData(result);
            object[] _results = new object[1];
            _results[0] = retVal;
            return _results;
        }

        private void OnPutDataCompleted(object state) {
            if ((this.PutDataCompleted != null)) {
                System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs)(state));
                this.PutDataCompleted(this, new PutDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void PutDataAsync(System.DateTime dt, float v) {
            this.PutDataAsync(dt, v, null);
        }
        
        public void PutDataAsync(System.DateTime dt, float v, object userState) {
            if ((this.onBeginPutDataDelegate == null)) {
                this.onBeginPutDataDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate(this.OnBeginPutData);
            }
            if ((this.onEndPutDataDelegate == null)) {
                this.onEndPutDataDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate(this.OnEndPutData);
            }
            if ((this.onPutDataCompletedDelegate == null)) {
                this.onPutDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPutDataCompleted);
            }
            base.InvokeAsync(this.onBeginPutDataDelegate, new object[] {
                        dt,
                        v}, this.onEndPutDataDelegate, this.onPutDataCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IArduinoWCF>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IArduinoWCF>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ArduinoSLApp.ArduinoService.IArduinoWCF CreateChannel() {
            return new ArduinoWCFClientChannel(this);
        }
        
        private class ArduinoWCFClientChannel : System.ServiceModel.ClientBase<IArduinoWCF>.ChannelBase<ArduinoSLApp.ArduinoService.IArduinoWCF>, ArduinoSLApp.ArduinoService.IArduinoWCF {
            
            public ArduinoWCFClientChannel(System.ServiceModel.ClientBase<ArduinoSLApp.ArduinoService.IArduinoWCF> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetSerialPort(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetSerialPort", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<string> EndGetSerialPort(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<string> _result = ((System.Collections.Generic.List<string>)(base.EndInvoke("GetSerialPort", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStartMonitoring(string strport, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = strport;
                System.IAsyncResult _result = base.BeginInvoke("StartMonitoring", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndStartMonitoring(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("StartMonitoring", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStopMonitoring(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("StopMonitoring", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndStopMonitoring(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("StopMonitoring", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetData", _args, callback, asyncState);
                return _result;
            }
            
            public ValueType EndGetData(System.IAsyncResult result) {
                object[] _args = new object[0];
                ValueType _result = ((ValueType)(base.EndInvoke("GetData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginPutData(System.DateTime dt, float v, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = dt;
                _args[1] = v;
                System.IAsyncResult _result = base.BeginInvoke("PutData", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndPutData(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("PutData", _args, result)));
                return _result;
            }
        }
    }
}
