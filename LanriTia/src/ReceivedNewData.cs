/*
 * Static fields shared across the program: the serial-port wrapper, a database worker, a save
 * switch, and the latest parsed reading.
 */
using System;

namespace LanriTia
{
    public class ServerObjects
    {
        // Thread (ReadPortStr)
        public static ArduinoDBThread.DBThread db = new ArduinoDBThread.DBThread();
        public static SerialPortComm SerialPort = new SerialPortComm();
        public static bool savedataon = false;
        public static ReceivedNewData newvalue = new ReceivedNewData();
    }

    public class ReceivedNewData
    {
        public DateTime time;
        public double v;
    }
}
