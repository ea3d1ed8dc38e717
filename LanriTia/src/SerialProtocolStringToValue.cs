/*
 * Converts text lines from the serial board into numbers. ProtocolStringToValueOnly, which the
 * serial worker calls for each line, parses the text after the VVV marker and stamps it with the
 * local time. SimpleStringToValue does the same for a bare number, and StringToTValue returns a
 * scaled double.
 */
using System;
using System.Globalization;

namespace LanriTia
{
    public class SerialProtocolStringToValue
    {
        static public double StringToTValue(string istr)
        {
            double dval = 0;
            dval = float.Parse(istr);
            // For an input of 512, this gives 5*512/1023 ≈ 2.502, and dividing by 0.01 then gives
            // ≈ 250.2.
            dval = ((5.0 * (dval)) / (1023));
            dval /= 0.01; // to level degree
            return dval;
        }

        static public ReceivedNewData SimpleStringToValue( string istr)
        {
            ReceivedNewData nv = new ReceivedNewData();
            nv.v = float.Parse(istr, CultureInfo.InvariantCulture);
            nv.time = System.DateTime.Now;
            return nv;
        }

        static public ReceivedNewData ProtocolStringToValueOnly( string istr)
        {
            ReceivedNewData nv = new ReceivedNewData();
            // varies according to input protocol format
            int index = istr.IndexOf("VVV");
            // A line without the marker carries no value.
            if (index < 0)
                throw new FormatException("No VVV value marker in the line.");
            // Everything after the marker is the number, so "A1VVV23.5" yields "23.5".
            String vv = istr.Substring(index + 3);

            nv.time = System.DateTime.Now;
            // The board writes a decimal point whatever the machine's culture.
            nv.v =  float.Parse(vv, CultureInfo.InvariantCulture);
            return nv;
        }

        static public ReceivedNewData ProtocolStringToAll(string istr)
        {
            int si = 0;
            ReceivedNewData nv = new ReceivedNewData();
            // A length of one returns just the found letter; if the letter is absent, IndexOf
            // gives -1 and Substring throws.
            String isw = istr.Substring(istr.IndexOf("S"),1);
            String icnt = istr.Substring(istr.IndexOf("C"), 1);
            // varies according to input protocol format
            si = istr.IndexOf("VVV");
            if (si < 0)
                throw new FormatException("No VVV value marker in the line.");
            String vv = istr.Substring(si + 3);

            nv.v =  float.Parse(vv, CultureInfo.InvariantCulture);
            return nv;
        }
    }
}
