using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Navigation;

namespace ArduinoSLApp
{
    public partial class Home : Page
    {
        #region 数据属性定义
        /// <summary>
        /// Null when no port is selected, for example when the server reports no serial ports.
        /// </summary>
        public string Port
        {
            get => comboBoxPort.SelectedItem?.ToString();
        }

        // 监控用的定时器
        DispatcherTimer timer = new DispatcherTimer();

        // 曲线图的数据
        public TimeSerialTrendLine.LinePoints ItemPoints = new TimeSerialTrendLine.LinePoints();   // 时间序列温度曲线点数据结构
        public TimeSerialTrendLine.TimeLineSeries TrendLine = new TimeSerialTrendLine.TimeLineSeries();  // 时间序列温度曲线
        /// <summary>
        /// Chart setup values passed to InitChart together with the lower bound of 50; the polling
        /// interval itself is set separately to two seconds.
        /// </summary>
        int TimerFreq = 4;
        int MaxPoints = 100;
        double MinValue = -10;
        #endregion

        #region 首页初始化 Page 必须有的内容
        /// <summary>
        /// Proxy events are subscribed here; NavigationCacheMode="Required" keeps one Home page, so
        /// the shared proxy gets one set of handlers.
        /// </summary>
        public Home()
        {
            InitializeComponent();
            SLClientObjects.proxy.StartMonitoringCompleted += new System.EventHandler<ArduinoService.StartMonitoringCompletedEventArgs>(proxy_StartMonitoringCompleted);
            SLClientObjects.proxy.GetDataCompleted += new System.EventHandler<ArduinoService.GetDataCompletedEventArgs>(proxy_GetDataCompleted);
            SLClientObjects.proxy.GetSerialPortCompleted += new System.EventHandler<ArduinoService.GetSerialPortCompletedEventArgs>(proxy_GetSerialPortCompleted);

            // 连接数据源
            dataGridTag.ItemsSource = LanriTia.ClientObject.ClientData.CurTags;
            textBoxCur.DataContext = LanriTia.ClientObject.ClientData.CurT;
            textBoxMax.DataContext = LanriTia.ClientObject.ClientData.MaxT;
            textBoxMin.DataContext = LanriTia.ClientObject.ClientData.MinT;
            textBoxCurTime.DataContext = LanriTia.ClientObject.ClientData.CurT;
            textBoxMaxTime.DataContext = LanriTia.ClientObject.ClientData.MaxT;
            textBoxMinTime.DataContext = LanriTia.ClientObject.ClientData.MinT;
            textBoxAve.DataContext = LanriTia.ClientObject.ClientData.AveT;

            // Initialize
            TrendLine.InitChart(TimerFreq, MaxPoints, 50, MinValue, Chart);
            // The line series must be bound to ItemPoints before the first reading arrives, since
            // each update appends to those points.
            TrendLine.InitChartLineSeries(Chart, ItemPoints);
            timer.Tick += new EventHandler(timer_Tick);
        }
        #endregion

        #region 页生命周期函数
        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // Runs on every navigation to the page, so the port list is re-fetched and the
            // selection reset to the first port.
            GetSerialPort();
        }

        #endregion

        #region 处理端口初始化按钮
        /// <summary>
        /// 处理端口初始化按钮
        /// </summary>
        private void btnInitPort_Click(object sender, RoutedEventArgs e)
        {
            btnInitPort.IsEnabled = false;
        }
        #endregion

        #region 端口初始化函数

        public void GetSerialPort()
        {
            SLClientObjects.proxy.GetSerialPortAsync();
        }

        private void proxy_GetSerialPortCompleted(object sender, ArduinoService.GetSerialPortCompletedEventArgs e)
        {
            // A failed call is reported as App reports an unhandled error, and the list stays as it
            // was.
            if (e.Error != null)
            {
                ChildWindow errorWin = new ErrorWindow(e.Error);
                errorWin.Show();
                return;
            }
            // The port list is kept in SLClientObjects as well as bound to the combo box.
            SLClientObjects.SerialPort = e.Result;
            comboBoxPort.ItemsSource = SLClientObjects.SerialPort;
            if(comboBoxPort.Items.Count > 0)
            {
                comboBoxPort.SelectedIndex = 0;
            }
            else
            {
                // With an empty port list the init button stays disabled until the page reloads.
                btnInitPort.IsEnabled = false;  // 当前各就没有串口，没法初始化
            }
        }
        #endregion

        #region 处理开始和停止按钮
        private void btnStart_Click(object sender, RoutedEventArgs e)
        {
            // Sends the currently selected port; this may be null if nothing is selected.
            SLClientObjects.proxy.StartMonitoringAsync(this.Port);
        }

        private void proxy_StartMonitoringCompleted(object sender, ArduinoService.StartMonitoringCompletedEventArgs e)
        {
            // A failed call is reported as App reports an unhandled error; the buttons switch and
            // polling starts only when the server opened the port.
            if (e.Error != null)
            {
                ChildWindow errorWin = new ErrorWindow(e.Error);
                errorWin.Show();
                return;
            }
            bool Reply = e.Result;
            if (!Reply)
                return;
            btnStart.IsEnabled = false;
            btnStop.IsEnabled = true;
            // Polls every two seconds; each tick issues one asynchronous data request, and replies
            // are handled in the order they complete.
            timer.Interval = new TimeSpan(0, 0, 0, 2);

            timer.Start();

        }

        private void timer_Tick(object sender, EventArgs e)
        {
            SLClientObjects.proxy.GetDataAsync();
        }

        // 读取数据
        private void proxy_GetDataCompleted(object sender, ArduinoService.GetDataCompletedEventArgs e)
        {
            // A failed request adds no reading; the next tick asks again.
            if (e.Error != null)
                return;
            SLClientObjects.ValueTypeClient = e.Result;
            // 刷新数据
            LanriTia.ClientObject.ClientData.newdata(SLClientObjects.ValueTypeClient.dt, SLClientObjects.ValueTypeClient.v);
            // The chart is updated with the timestamp of the current reading right after the
            // statistics are refreshed, so it uses the new value.
            TrendLine.UpdataLineSeries(LanriTia.ClientObject.ClientData.CurT.t, ItemPoints, ref Chart);
        }

        /// <summary>
        /// 处理 Stop 按钮
        /// </summary>
        private void btnStop_Click(object sender, RoutedEventArgs e)
        {
            // Polling stops with the server, and Start can be pressed again.
            timer.Stop();
            SLClientObjects.proxy.StopMonitoringAsync();
            btnStart.IsEnabled = true;
            btnStop.IsEnabled = false;

        }
        #endregion

        #region 处理历史曲线按钮
        private void btnHistory_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion
    }

}
