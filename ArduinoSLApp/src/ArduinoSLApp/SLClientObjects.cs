/*
 * Holds app-wide static state shared by every page: a list of serial port names, one service proxy
 * and one value object.
 */
using System.Collections.Generic;
using ArduinoSLApp.ArduinoService;

namespace ArduinoSLApp
{
    public class SLClientObjects
    {
        public static List<string> SerialPort = new List<string>();
        public static ArduinoWCFClient proxy = new ArduinoWCFClient();
        public static ValueType ValueTypeClient = new ValueType();
    }
}
