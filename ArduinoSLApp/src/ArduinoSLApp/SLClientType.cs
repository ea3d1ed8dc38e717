/*
 * Declares an empty public class with only a parameterless constructor.
 */
namespace ArduinoSLApp
{
    public class SLClientType
    {
        public SLClientType()
        {
        }
    }
}
