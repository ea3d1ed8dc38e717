/*
 * Holds static shared instances of DBThread and SerialPortComm, a save flag that starts false, and
 * one ReceivedNewData object, all created when ServerObjects is first used.
 */
using System;
using ArduinoSerialClass;
using ArduinoDBThread;

namespace LanriTia
{
    public class ReceivedNewData
    {
        public DateTime time;
        public double v;
    }
    public class ServerObjects
    {
        public static DBThread db = new DBThread();
        public static SerialPortComm SerialPort = new SerialPortComm();
        public static bool savedataon = false;
        public static ReceivedNewData newvalue = new ReceivedNewData();
    }
}
