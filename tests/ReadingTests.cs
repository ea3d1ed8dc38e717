/*
 * Checks that the serial-line parsers turn board text into numbers: a protocol line with its
 * prefix, a bare number, and a raw reading converted to a value. The result must not depend on the
 * thread culture, and text without a number must raise FormatException.
 */
using System;
using System.Globalization;
using System.Threading;
using LanriTia;
using Xunit;

public class ReadingTests
{
    [Fact]
    public void BoardLinesGiveReadings()
    {
        Assert.Equal(23.5, SerialProtocolStringToValue.ProtocolStringToValueOnly("S1C2VVV23.5").v, 3);
        Assert.Equal(24.0, SerialProtocolStringToValue.SimpleStringToValue("24").v);
        // The raw text "205" is expected to give about 100.2, checked to one decimal place, and
        // the same conversion is checked in both libraries.
        Assert.Equal(100.2, SerialProtocolStringToValue.StringToTValue("205"), 1);
        Assert.Equal(100.2, ArduinoClassLibrary.SerialStringToValue.StringToTValue("205"), 1);
    }

    [Fact]
    public void BoardDecimalPointIsReadTheSameInEveryCulture()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        // German culture uses a comma as the decimal separator, so a pass shows that "23.5" is
        // parsed with a culture-independent point; the finally block restores the thread's culture
        // for later tests.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.Equal(23.5, SerialProtocolStringToValue.ProtocolStringToValueOnly("S1C2VVV23.5").v, 3);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void LineWithoutAValueThrowsFormatException()
    {
        // Both a prefix followed by non-numeric text and a line lacking the full prefix must
        // throw, not return a default value.
        Assert.Throws<FormatException>(() => SerialProtocolStringToValue.ProtocolStringToValueOnly("S1C2VVVerr"));
        Assert.Throws<FormatException>(() => SerialProtocolStringToValue.ProtocolStringToValueOnly("V23.5"));
        Assert.Throws<FormatException>(() => ArduinoClassLibrary.SerialStringToValue.StringToTValue("err"));
    }
}
