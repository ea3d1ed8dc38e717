/*
 * Keeps one shared serial port for the whole program. initport applies PortName and fixed line
 * settings and subscribes the receive handler, and openport and closeport open and close the port.
 * Each received line is turned into a number and passed to ClientObjects.newdata with the current
 * time. PortName must be set before initport, and initport must run before openport.
 */
using System;
using System.IO.Ports;

namespace ArduinoClassLibrary
{
    public class ArduinoSerialPortComm
    {
        public static SerialPort ArduinoSerialPort = new SerialPort();
        public static string messageFromArduino;//下位机上传的数据
        public static string PortName;
        public static void initport()
        {
            ArduinoSerialPort.PortName = PortName;
            ArduinoSerialPort.BaudRate = 9600;   //波特率     
            ArduinoSerialPort.DataBits = 8;  //数据位         
            ArduinoSerialPort.Parity = System.IO.Ports.Parity.None;   //奇偶校验
            ArduinoSerialPort.StopBits = System.IO.Ports.StopBits.One;
            // Each call to initport subscribes the handler again.
            ArduinoSerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(ArduinoSerialPort_DataReceived);

        }
        /// <summary>
        /// This handler runs on a thread the port raises events on, and ReadLine waits for a
        /// newline. Any read, conversion or update failure is discarded. In that case
        /// messageFromArduino holds either an empty string or the raw line that failed to convert.
        /// </summary>
        private static void ArduinoSerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            messageFromArduino = string.Empty;
            try
            {
                messageFromArduino = ArduinoSerialPort.ReadLine();
                double atemp = SerialStringToValue.StringToTValue(messageFromArduino);

                ClientObjects.newdata(DateTime.Now, atemp);

            }
            catch (Exception)
            {
                
            }
            
        }
        public static void openport()
        {
            ArduinoSerialPort.Open();
            
        }
        public static void closeport()
        {
            ArduinoSerialPort.Close();
        }
    }
}
