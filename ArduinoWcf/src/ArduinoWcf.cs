/*
 * Exposes a serial port and one latest reading through WCF. ArduinoWCF implements both contracts.
 * Callers list port names, and start or stop monitoring on one port object shared through
 * ServerObjects. They also read or write one shared value, so GetData returns whatever PutData or
 * other code last stored there. A separate GET operation serves the cross-domain policy file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Xml;
using LanriTia;

namespace ArduinoWcf
{
    /// <summary>
    /// Data contract that carries a timestamp and a reading; only the two properties are
    /// serialized.
    /// </summary>
    [DataContract()]
    public class ValueType
    {
        private DateTime idt;
        private float iv;
        [DataMember()]
        public DateTime dt
        {
            get { return idt; }
            set { idt = value; }
        }
        [DataMember()]
        public float v
        {
            get { return iv; }
            set { iv = value; }
        }
    }
    public class ArduinoWCF : IArduinoWCF, ICrossDomainService
    {
        public List<string> GetSerialPort()
        {
            var ports = new List<string>();
            foreach (string port in System.IO.Ports.SerialPort.GetPortNames())
                ports.Add(port);
            return ports;
        }

        /// <summary>
        /// Returns true whenever these calls don't throw; the result doesn't report whether the
        /// port opened.
        /// </summary>
        public bool StartMonitoring(string strport)
        {
            ServerObjects.SerialPort.PortName = strport;

            ServerObjects.SerialPort.initport();
            ServerObjects.SerialPort.openport();

            return true;
        }

        public bool StopMonitoring()
        {
            ServerObjects.SerialPort.closeport();

            return true;
        }

        public ValueType GetData()
        {
            var result = new ValueType();
            result.dt = ServerObjects.newvalue.time;
            // The stored value is cast to float to fit ValueType.v.
            result.v = (float)ServerObjects.newvalue.v;
            return result;
        }

        public bool PutData(DateTime dt, float v)
        {
            ServerObjects.newvalue.time = dt;
            ServerObjects.newvalue.v = v;
            return true;
        }

        public Message ProvidePolicyFile()
        {
            // The policy file is copied beside the program.
            XmlReader reader = XmlReader.Create(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClientAccessPolicy.xml"));
            // MessageVersion.None sends the XML as the raw body with no SOAP envelope, and the
            // action is left empty.
            return Message.CreateMessage(MessageVersion.None, "", reader);
        }
    }
}
