/*
 * Buffers timestamped sensor readings in memory and writes them to the database on a background
 * worker thread. CreateCoreObjects sizes the buffer and starts the worker. GetData fills the
 * buffer and, once it is full, wakes the worker through an event to insert the batch.
 * CloseCoreObjects stops the worker and inserts whatever remains. The buffer, its count and the
 * saved flag are shared between the caller and the worker.
 */
using System;
using System.Threading;
using ArduinoDataSetDAL.SensorDataSetTableAdapters;
namespace ArduinoDBThread
{
    public class DBThread
    {
        private ArduinoDataSetDAL.SensorDataSetTableAdapters.SensorMonitoredDataTableAdapter TableAdapter = new ArduinoDataSetDAL.SensorDataSetTableAdapters.SensorMonitoredDataTableAdapter();
        Thread hThread;
        AutoResetEvent g_hevtTaskSubmitted;
        AutoResetEvent g_hevtResultReturned;
        AutoResetEvent g_hevtTaskEXITSubmitted;
        /// <summary>
        /// False while the worker is inserting a batch, so readings that arrive meanwhile do not
        /// signal it again.
        /// </summary>
        bool  saved=true;
        int points;
        int indatacounts=0;
        DateTime[] dt;
        float[] v;
        DateTime dt0;
        float v0;
        public  void GetData(DateTime idt,float iv)
        {
            if (indatacounts < points)
            {
                dt[indatacounts] = idt;
                v[indatacounts] = iv;
                indatacounts = indatacounts + 1;
            }
            else
            {
                // With the buffer full, the reading is held here instead, and each later reading
                // replaces it. With points 3, readings 1 to 3 fill the buffer, and reading 4 waits
                // here and starts the save.
                dt0 = idt;
                v0 = iv;
                if (saved)
                {
                    g_hevtTaskSubmitted.Set();
                }
            }
        }
        private void SaveTaskThread()
        {

            bool bIsTimeToEXIT = false;
            // The exit event comes first, so if both events are set, WaitAny returns 0 and the
            // worker ends without saving.
            AutoResetEvent[] handles ={ g_hevtTaskEXITSubmitted, g_hevtTaskSubmitted };
            while (!bIsTimeToEXIT)
            {
                int Event;

                Event = WaitHandle.WaitAny(handles);

                if (Event == 0)
                    bIsTimeToEXIT = true;
                else
                    if (Event == 1)
                    {
                        try
                        {
                            int i;
                            saved = false;
                            for (i = 0; i < indatacounts; i++)
                            {
                                TableAdapter.InsertQuery(dt[i], v[i]);
                            }
                            // After a full insert, the held reading becomes the first entry of the
                            // new buffer, with count 1.
                            indatacounts = 0;
                            dt[indatacounts] = dt0;
                            v[indatacounts] = v0;
                            indatacounts = indatacounts + 1;
                            saved = true;
                        }
                        // A batch that fails stays in the buffer, and the next reading signals
                        // the save again.
                        catch { saved = true; }
                    }
            }
            g_hevtResultReturned.Set();

        }
        public void CreateCoreObjects(int ipoints)
        {
                g_hevtTaskSubmitted = new AutoResetEvent(false);
                g_hevtResultReturned = new AutoResetEvent(false);
                g_hevtTaskEXITSubmitted = new AutoResetEvent(false);
                hThread = new Thread(new ThreadStart(SaveTaskThread));
                // A worker that was never closed must not keep the program from ending.
                hThread.IsBackground = true;
                hThread.Start();
                // GetData must not run before this point, since the arrays and events are created
                // here.
                dt=new DateTime[ipoints];
                v=new float[ipoints];
                points = ipoints;
        }
        public void CloseCoreObjects()
        {
                AutoResetEvent[] handles=new AutoResetEvent[1];
                handles[0]  = g_hevtResultReturned;

                g_hevtTaskEXITSubmitted.Set();
                // Waits for the worker to leave its loop, so the final flush does not run
                // alongside a batch insert.
                WaitHandle.WaitAny(handles);
                // Readings left in the buffer are saved here, and the next start begins with an
                // empty buffer.
                try
                {
                    for (int i = 0; i < indatacounts; i++)
                        TableAdapter.InsertQuery(dt[i], v[i]);
                }
                catch { }
                indatacounts = 0;
                hThread.Abort();
                g_hevtTaskSubmitted.Close();
                g_hevtResultReturned.Close();
                g_hevtTaskEXITSubmitted.Close();
        }
    }
}
