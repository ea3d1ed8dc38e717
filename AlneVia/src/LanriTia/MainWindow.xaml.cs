/*
 * Drives a sensor monitor: the user picks a serial port, initialises it, then starts and stops
 * reading, and can load stored history into a grid. The buttons enforce that order, and after Stop
 * the port must be initialised again. While running, a two-second timer takes the latest reading
 * from ServerObjects, sounds an optional alarm above a limit, pushes the reading into the shared
 * ClientObjects store and the trend chart, and hands the save checkbox state back to
 * ServerObjects.
 */
using System;

namespace LanriTia {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window {
        
        public string Port
        {
            get
            {
                if (comboBoxPort.SelectedItem == null)
                    return null;
                return comboBoxPort.SelectedItem.ToString();
            }
        }
        
        private void ListAllSerialPort()
        {
            foreach (string name in System.IO.Ports.SerialPort.GetPortNames())
                comboBoxPort.Items.Add(name);
            // With no ports listed, initialisation stays disabled, and Start and Stop can then
            // never be enabled.
            if (comboBoxPort.Items.Count > 0)
            {
                comboBoxPort.SelectedIndex = 0;
            }
            else
            {
                this.btnInitPort.IsEnabled = false;
            }
        }
        
        public TimeSerialTrendLine.LinePoints ItemPoints = new TimeSerialTrendLine.LinePoints();
        public TimeSerialTrendLine.TimeLineSeries TrendLine = new TimeSerialTrendLine.TimeLineSeries();
        private int TimerFreq = 4;
        private int MaxPoints = 100;
        private double MinValue = -10.0;
        private System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
        private ArduinoDataSetDAL.SensorDataSetTableAdapters.SensorMonitoredDataTableAdapter TableAdapter = new ArduinoDataSetDAL.SensorDataSetTableAdapters.SensorMonitoredDataTableAdapter();
        
        public MainWindow()
        {
            this.InitializeComponent();
            this.btnInitPort.IsEnabled = true;
            this.btnStart.IsEnabled = false;
            this.btnStop.IsEnabled = false;
            // Runs after the buttons are set so that an empty port list can still disable
            // initialisation.
            this.ListAllSerialPort();
            // Each box binds to one shared tag object that newdata changes in place.
            this.textBoxCur.DataContext = LanriTia.ClientObject.ClientData.CurT;
            this.textBoxMax.DataContext = LanriTia.ClientObject.ClientData.MaxT;
            this.textBoxMin.DataContext = LanriTia.ClientObject.ClientData.MinT;
            this.textBoxCurTime.DataContext = LanriTia.ClientObject.ClientData.CurT;
            this.textBoxMaxTime.DataContext = LanriTia.ClientObject.ClientData.MaxT;
            this.textBoxMinTime.DataContext = LanriTia.ClientObject.ClientData.MinT;
            this.textBoxAve.DataContext = LanriTia.ClientObject.ClientData.AveT;
            this.TrendLine.InitChart(this.TimerFreq, this.MaxPoints, 50, this.MinValue, this.Chart);
            this.TrendLine.InitChartLineSeries(this.Chart, this.ItemPoints);
            // The tick handler is attached once here; Start and Stop only start and stop the
            // timer.
            this.timer.Tick += new EventHandler(this.timer_Tick);
        }
        
        private void btnInitPort_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ServerObjects.SerialPort.PortName = this.Port;
            ServerObjects.SerialPort.initport();
            this.btnInitPort.IsEnabled = false;
            this.btnStart.IsEnabled = true;
            this.btnStop.IsEnabled = false;
            // The grid shows the live window, so rows appear and drop out as samples arrive.
            this.dataGridTag.ItemsSource = LanriTia.ClientObject.ClientData.CurTags;
        }
        
        private void btnStart_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Nothing starts while the sample count box holds no integer.
            int samples;
            if (!int.TryParse(this.textBoxSaveSamples.Text, out samples))
                return;
            // A port that is busy or gone is reported, and Start stays enabled.
            try
            {
                ServerObjects.SerialPort.openport();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
                return;
            }
            // Reached only once the port has opened.
            ServerObjects.db.CreateCoreObjects(samples);
            this.btnStart.IsEnabled = false;
            this.btnStop.IsEnabled = true;
            // Each two-second tick adds one sample to the window, even when the reading has not
            // changed.
            this.timer.Interval = new TimeSpan(0, 0, 0, 2, 0);
            this.timer.Start();
        }
        
        private void btnStop_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.timer.Stop();
            ServerObjects.SerialPort.closeport();
            ServerObjects.db.CloseCoreObjects();
            // closeport ends the reader worker, so the next start goes through initport again.
            this.btnInitPort.IsEnabled = true;
            this.btnStart.IsEnabled = false;
            this.btnStop.IsEnabled = false;
        }
        
        private void timer_Tick(object sender, EventArgs e)
        {
            // The alarm fires only strictly above the limit, and not while the limit box holds no
            // number.
            float alarmMax;
            if (float.TryParse(this.textBoxAlarmMax.Text, out alarmMax) && alarmMax < ServerObjects.newvalue.v)
            {
                // IsChecked is a nullable bool; comparing to true treats unchecked and
                // indeterminate alike.
                if (this.checkBoxSoundAlarmOn.IsChecked == true)
                {
                    // A new player is made on each alarming tick; Play does not block, so the tick
                    // goes on while the sound plays.
                    new System.Media.SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + "/HAlarm.wav").Play();
                }
            }
            // The stored time comes from the reading, not the tick, so a reading that has not
            // changed is stored again with its old time.
            LanriTia.ClientObject.ClientData.newdata(ServerObjects.newvalue.time, ServerObjects.newvalue.v);
            this.TrendLine.UpdataLineSeries(LanriTia.ClientObject.ClientData.CurT.t, this.ItemPoints, ref this.Chart);
            ServerObjects.savedataon = this.checkBoxSaveData.IsChecked.Value;
        }
        
        private void btnHistory_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // GetData loads the whole table anew on each click and replaces the grid's
            // DataContext.
            this.dataGrid1.DataContext = this.TableAdapter.GetData();
        }
    }
}
