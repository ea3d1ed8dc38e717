/*
 * Converts one line of serial text into a scaled value. Text that does not parse throws.
 */
using System;

namespace ArduinoClassLibrary
{
    public class TemperatureSample
    {
        public DateTime time;
        public double Temperature;
    }
    
    public class SerialStringToValue
    {
        public static double StringToTValue(string strtemp)
        {
            double atemp = 0;
            atemp = float.Parse(strtemp);
            // For example, "205" becomes 5*205/1023 ≈ 1.002, which is then divided to give ≈
            // 100.2.
            atemp = 5 * atemp / 1023;
            atemp = atemp / 0.01;
            return(atemp);
        }
    }
}
