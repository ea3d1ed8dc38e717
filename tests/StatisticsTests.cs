/*
 * Checks the running statistics of the two client data holders. The static
 * ArduinoClassLibrary.ClientObjects keeps the latest reading, the average and the first-seen
 * maximum and minimum. A LanriTia.ClientObjects instance keeps a window of ClientDataCount
 * readings.
 */
using System;
using Xunit;

public class StatisticsTests
{
    static readonly DateTime T0 = new DateTime(2024, 1, 1, 12, 0, 0);

    [Fact]
    public void LibraryKeepsCurrentRunningAverageAndFirstExtremes()
    {
        double[] readings = { 20, 26, 17, 26, 21 };
        for (int i = 0; i < readings.Length; i++)
            ArduinoClassLibrary.ClientObjects.newdata(T0.AddSeconds(i), readings[i]);

        // The average is (20+26+17+26+21)/5 = 22. The maximum 26 occurs at seconds 1 and 3, and
        // the earlier time is expected. The minimum 17 is at second 2.
        Assert.Equal(21.0, ArduinoClassLibrary.ClientObjects.CurT.Temperature);
        Assert.Equal(T0.AddSeconds(4), ArduinoClassLibrary.ClientObjects.CurT.curtime);
        Assert.Equal(22.0, ArduinoClassLibrary.ClientObjects.AverageTag.Temperature, 9);
        Assert.Equal(26.0, ArduinoClassLibrary.ClientObjects.MaxT.Temperature);
        Assert.Equal(T0.AddSeconds(1), ArduinoClassLibrary.ClientObjects.MaxT.curtime);
        Assert.Equal(17.0, ArduinoClassLibrary.ClientObjects.MinT.Temperature);
        Assert.Equal(T0.AddSeconds(2), ArduinoClassLibrary.ClientObjects.MinT.curtime);
    }

    [Fact]
    public void MonitorDropsOldestReadingAndAveragesTheStoredOnes()
    {
        // With a window of 3, the fourth reading pushes out 20, leaving 22, 26 and 18 in arrival
        // order, whose average is 66/3 = 22.
        LanriTia.ClientObject.ClientDataCount = 3;
        var data = new LanriTia.ClientObjects();
        double[] readings = { 20, 22, 26, 18 };
        for (int i = 0; i < readings.Length; i++)
            data.newdata(T0.AddSeconds(i), readings[i]);

        Assert.Equal(new[] { 22.0, 26.0, 18.0 }, new[] { data.CurTags[0].t, data.CurTags[1].t, data.CurTags[2].t });
        Assert.Equal(18.0, data.CurT.t);
        Assert.Equal(22.0, data.AveT.t, 9);
        Assert.Equal(26.0, data.MaxT.t);
        Assert.Equal(T0.AddSeconds(2), data.MaxT.curtime);
        Assert.Equal(18.0, data.MinT.t);
        Assert.Equal(T0.AddSeconds(3), data.MinT.curtime);
    }
}
