namespace ArduinoSLApp.ArduinoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValueType", Namespace="http://schemas.datacontract.org/2004/07/ArduinoWcf")]
    public partial class ValueType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dtField;
        
        private float vField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dt {
            get {
                return this.dtField;
            }
            set {
                if ((this.dtField.Equals(value) != true)) {
                    this.dtField = value;
                    this.RaisePropertyChanged("dt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float v {
            get {
                return this.vField;
            }
            set {
                if ((this.vField.Equals(value) != true)) {
                    this.vField = value;
                    this.RaisePropertyChanged("v");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
