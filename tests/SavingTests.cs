using System;
using System.Data;
using System.IO;
using System.Threading;
using ArduinoDataSetDAL.SensorDataSetTableAdapters;
using Xunit;

public class SavingTests
{
    static readonly DateTime T0 = new DateTime(2024, 1, 1, 12, 0, 0);

    static DataTable WaitForRows(int count)
    {
        var adapter = new SensorMonitoredDataTableAdapter();
        DataTable table = adapter.GetData();
        for (int wait = 0; table.Rows.Count < count && wait < 100; wait++)
        {
            Thread.Sleep(100);
            table = adapter.GetData();
        }
        return table;
    }

    [Fact]
    public void FullBufferIsSavedAndReadBack()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        var db = new ArduinoDBThread.DBThread();
        db.CreateCoreObjects(3);
        for (int i = 0; i < 4; i++)
            db.GetData(T0.AddSeconds(i), 20 + i);

        DataTable table = WaitForRows(3);
        db.CloseCoreObjects();

        Assert.True(File.Exists(Path.Combine(folder, "SensorDB.sdf")));
        Assert.Equal(3, table.Rows.Count);
        Assert.Equal(T0.AddSeconds(2), (DateTime)table.Rows[2]["time"]);
        Assert.Equal(22.0, Convert.ToDouble(table.Rows[2]["value"]));
    }

    [Fact]
    public void BatchThatFailedIsSavedOnTheNextReading()
    {
        // The folder is made only after the first save has failed in it.
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        var db = new ArduinoDBThread.DBThread();
        db.CreateCoreObjects(2);
        for (int i = 0; i < 3; i++)
            db.GetData(T0.AddSeconds(i), 20 + i);
        Thread.Sleep(1000);
        Directory.CreateDirectory(folder);
        db.GetData(T0.AddSeconds(3), 23);

        DataTable table = WaitForRows(2);
        db.CloseCoreObjects();

        Assert.Equal(2, table.Rows.Count);
        Assert.Equal(T0.AddSeconds(1), (DateTime)table.Rows[1]["time"]);
    }
}
