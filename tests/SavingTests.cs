using System;
using System.Data;
using System.IO;
using System.Threading;
using ArduinoDataSetDAL.SensorDataSetTableAdapters;
using Xunit;

public class SavingTests
{
    [Fact]
    public void FullBufferIsSavedAndReadBack()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        DateTime t0 = new DateTime(2024, 1, 1, 12, 0, 0);
        var db = new ArduinoDBThread.DBThread();
        db.CreateCoreObjects(3);
        for (int i = 0; i < 4; i++)
            db.GetData(t0.AddSeconds(i), 20 + i);

        var adapter = new SensorMonitoredDataTableAdapter();
        DataTable table = adapter.GetData();
        for (int wait = 0; table.Rows.Count < 3 && wait < 100; wait++)
        {
            Thread.Sleep(100);
            table = adapter.GetData();
        }
        db.CloseCoreObjects();

        Assert.True(File.Exists(Path.Combine(folder, "SensorDB.sdf")));
        Assert.Equal(3, table.Rows.Count);
        Assert.Equal(t0.AddSeconds(2), (DateTime)table.Rows[2]["time"]);
        Assert.Equal(22.0, Convert.ToDouble(table.Rows[2]["value"]));
    }
}
