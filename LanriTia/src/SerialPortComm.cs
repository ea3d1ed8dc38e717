using System;
using System.Linq;
using System.IO.Ports;
using System.Threading;

namespace LanriTia
{
    public class SerialPortComm
    {
         public SerialPort ArduinoSerialPort = new SerialPort();

        private Thread hThread;
        private AutoResetEvent g_hevtTaskSubmitted;
        private AutoResetEvent g_hevtResultReturned;
        private AutoResetEvent g_hevtTaskEXITSubmitted;
        public String messageFromArduino;
        public String PortName;
        public bool datareceived;
        private void ReadTaskThread()
        {
            bool bMyExit = false;
            AutoResetEvent[] hevtAllTaskEvent = new AutoResetEvent[2];
            hevtAllTaskEvent[0] = g_hevtTaskEXITSubmitted;
            hevtAllTaskEvent[1] = g_hevtTaskSubmitted;
            while (!bMyExit)
            {
                // Index 0 is the exit event, so when both are set WaitAny returns the exit first
                // and the loop ends before reading.
                int nTaskResult = WaitHandle.WaitAny(hevtAllTaskEvent);
                switch (nTaskResult)
                {
                    case 0:  // we received closing event while watching on the Task Complete event. So we should exit
                        bMyExit = true;
                        break;
                    case 1:  // new data
                        try
                        {
                            // Other threads can see false while a read is in progress; true only
                            // follows a read that returned.
                            datareceived = false;
                            ReadPortStr();
                            datareceived = true;
                            if (ServerObjects.savedataon == true)
                            {
                                // Stores the reading just parsed; a line that fails to read or
                                // parse leaves through the catch before this.
                                ServerObjects.db.GetData(ServerObjects.newvalue.time, (float)ServerObjects.newvalue.v);
                            }
                            // Lines that arrive together share one wakeup, so the worker wakes
                            // itself again while bytes are waiting.
                            if (ArduinoSerialPort.BytesToRead > 0)
                                g_hevtTaskSubmitted.Set();
                        }
                        catch
                        {
                        }
                        break;
                }
            }

            // setting event signal of my own to say that I'll end thread
            g_hevtResultReturned.Set();
        }

        public void CreateCoreObjects()
        {
            g_hevtTaskSubmitted = new AutoResetEvent(false);
            g_hevtResultReturned = new AutoResetEvent(false);
            g_hevtTaskEXITSubmitted = new AutoResetEvent(false);

            hThread = new Thread(ReadTaskThread);
            // A worker that was never closed must not keep the program from ending.
            hThread.IsBackground = true;
            hThread.Start();

        }

        public void CloseCoreObjects()
        {
            AutoResetEvent[] ObjectsToClose = new AutoResetEvent[1];
            ObjectsToClose[0] = g_hevtResultReturned;

            // now we are trying to close thread
            g_hevtTaskEXITSubmitted.Set();
            // and wait for getting response in proper time
            WaitHandle.WaitAny(ObjectsToClose);
            // closing thread
            hThread.Abort();

            // closing event objects
            g_hevtTaskSubmitted.Close();
            g_hevtResultReturned.Close();
            g_hevtTaskEXITSubmitted.Close();
        }

        public void initport()
        {
            ArduinoSerialPort.PortName = PortName;
            ArduinoSerialPort.BaudRate = 9600;
            ArduinoSerialPort.DataBits = 8;
            ArduinoSerialPort.Parity = Parity.None;
            ArduinoSerialPort.StopBits = StopBits.One;

            // Port events arrive on a pool thread; this only wakes the worker so reading and
            // parsing stay off that thread.
            ArduinoSerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(ArduinoSerialPort_DataReceived); // assigning event
            // The worker starts here, before the port is opened, and waits until data arrives.
            CreateCoreObjects();
        }

        private void ArduinoSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // wake up thread event
            g_hevtTaskSubmitted.Set();
        }
        public void openport()
        {
            ArduinoSerialPort.Open();
        }
        public void closeport()
        {
            // The port is closed before the worker is stopped.
            ArduinoSerialPort.Close();
            CloseCoreObjects();
        }
        public void ReadPortStr()
        {
            messageFromArduino = String.Empty;
            try
            {
                // Blocks until a newline arrives; each wakeup reads one line, and the worker wakes
                // itself again while more bytes are waiting.
                messageFromArduino = ArduinoSerialPort.ReadLine();   // Received data from Arduino analog board.
                ServerObjects.newvalue = SerialProtocolStringToValue.ProtocolStringToValueOnly(messageFromArduino);
            }
            catch (Exception)
            {
                // The worker must not mark or store a reading that failed.
                throw;
            }
        }
    }
}
