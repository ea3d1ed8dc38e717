/*
 * Declares an empty public class that only has a parameterless constructor.
 */
using LanriTia;

using System.Windows;

namespace ArduinoServerCenter
{
    public class CenterThread
    {
        public CenterThread()
        {
        }
    }
}
