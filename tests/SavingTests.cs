/*
 * Exercises DBThread's buffered saving end to end: readings are handed to GetData, written in
 * batches of the size given to CreateCoreObjects, and read back through
 * SensorMonitoredDataTableAdapter. Each test points DataDirectory at a fresh temp folder so the
 * database starts empty, and it polls the table because the rows appear only after a delay.
 * CloseCoreObjects writes out the readings still buffered.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using ArduinoDataSetDAL.SensorDataSetTableAdapters;
using Xunit;

public class SavingTests
{
    static readonly DateTime T0 = new DateTime(2024, 1, 1, 12, 0, 0);

    static string UseNewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        // Sets the DataDirectory slot for this AppDomain; the first test expects the database file
        // SensorDB.sdf to be created in this folder.
        AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        return folder;
    }

    static void AddReadings(ArduinoDBThread.DBThread db, int from, int to)
    {
        // Reading i is timed T0 plus i seconds with value 20 + i, so the reading at index 2 is 22
        // at T0 + 2 s.
        for (int i = from; i < to; i++)
            db.GetData(T0.AddSeconds(i), 20 + i);
    }

    static DataTable WaitForRows(int count)
    {
        var adapter = new SensorMonitoredDataTableAdapter();
        DataTable table = adapter.GetData();
        // Polls at most 100 times at 100 ms, about 10 seconds, and returns the last table even if
        // it has fewer rows than asked for, leaving the assertion to fail.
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
        string folder = Directory.CreateDirectory(UseNewFolder()).FullName;
        var db = new ArduinoDBThread.DBThread();
        db.CreateCoreObjects(3);
        // Four readings go into a buffer of 3: the first three fill it and are saved, and the
        // fourth stays buffered, so 3 rows are expected before CloseCoreObjects.
        AddReadings(db, 0, 4);

        DataTable table = WaitForRows(3);
        db.CloseCoreObjects();

        Assert.True(File.Exists(Path.Combine(folder, "SensorDB.sdf")));
        Assert.Equal(3, table.Rows.Count);
        Assert.Equal(T0.AddSeconds(2), (DateTime)table.Rows[2]["time"]);
        Assert.Equal(22.0, Convert.ToDouble(table.Rows[2]["value"]));
    }

    [Fact]
    public void StopSavesWhatIsLeftAndTheNextStartBeginsAnEmptyBuffer()
    {
        Directory.CreateDirectory(UseNewFolder());
        var db = new ArduinoDBThread.DBThread();
        db.CreateCoreObjects(3);
        AddReadings(db, 0, 2);
        // Closing with two buffered readings saves them. After the restart, readings 2, 3 and 4
        // fill the new buffer for 5 rows, and the final close adds reading 5 for 6 rows in time
        // order.
        db.CloseCoreObjects();
        db.CreateCoreObjects(3);
        AddReadings(db, 2, 6);

        WaitForRows(5);
        db.CloseCoreObjects();
        DataTable table = WaitForRows(6);

        Assert.Equal(6, table.Rows.Count);
        for (int i = 0; i < 6; i++)
            Assert.Equal(T0.AddSeconds(i), (DateTime)table.Rows[i]["time"]);
    }

    [Fact]
    public void BatchThatFailedIsSavedOnTheNextReading()
    {
        // The folder is made only after the first save has failed in it.
        string folder = UseNewFolder();
        var db = new ArduinoDBThread.DBThread();
        db.CreateCoreObjects(2);
        AddReadings(db, 0, 3);
        // Without the folder, the save of the first batch (readings 0 and 1) fails. Once the
        // folder exists, reading 3 is expected to trigger the save of that batch, giving row 1 at
        // T0 + 1 s.
        Thread.Sleep(1000);
        Directory.CreateDirectory(folder);
        AddReadings(db, 3, 4);

        DataTable table = WaitForRows(2);
        db.CloseCoreObjects();

        Assert.Equal(2, table.Rows.Count);
        Assert.Equal(T0.AddSeconds(1), (DateTime)table.Rows[1]["time"]);
    }
}
