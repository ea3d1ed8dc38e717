/*
 * Runs a fixed button sequence that binds text boxes and a grid to ClientObjects and feeds a trend
 * chart with simulated readings. Button1 binds the grid, button2 records one random reading
 * stamped with the current time and pushes the current temperature to the chart, and button3 only
 * re-enables button2.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using Microsoft.Windows.Controls;
using ArduinoClassLibrary;
using System.Windows.Threading;
using TimeSerialTrendLine;
namespace ArduinoSerialCommApp
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The fixed seed gives the same sequence of readings on every run.
        /// </summary>
        private Random rnd = new Random(24);
        private int CurItemID;
        private LinePoints ItemPoints = new LinePoints();
        private TimeLineSeries TrendLine = new TimeLineSeries();
        int TimerFreq = 2;
        int MaxPoints = 50;
        double MinValue = -1000;
        public MainWindow()
        {
            InitializeComponent();

            button1.IsEnabled = true;
            // Only button1 starts enabled, so the grid is bound before any reading is taken.
            button2.IsEnabled = false;
            button3.IsEnabled = false;
            textBoxCur.DataContext = ClientObjects.CurT;
            textBoxMax.DataContext = ClientObjects.MaxT;
            textBoxMin.DataContext = ClientObjects.MinT;
            // Each time box shares its value box's object.
            textBoxCurTime.DataContext = ClientObjects.CurT;
            textBoxMaxTime.DataContext = ClientObjects.MaxT;
            textBoxMinTime.DataContext = ClientObjects.MinT;
            textBoxAve.DataContext = ClientObjects.AverageTag;

            TrendLine.InitChart(TimerFreq, MaxPoints, 50, MinValue, Chart );
            TrendLine.InitChartLineSeries(Chart, ItemPoints);
        }
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Button1 is never re-enabled, so this binding runs only once.
            button1.IsEnabled = false;
            button2.IsEnabled = true;
            button3.IsEnabled = false;

            dataGrid1.ItemsSource = ClientObjects.CurTags;
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            button2.IsEnabled = false;
            button3.IsEnabled = true;
            // The upper bound of Next is exclusive, so the reading is 23, 24 or 25.
            ClientObjects.newdata(DateTime.Now, rnd.Next(23, 26));
            TrendLine.UpdataLineSeries(ClientObjects.CurT.Temperature, ItemPoints, ref Chart);
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Stopping just allows another single reading.
            button2.IsEnabled = true;
            button3.IsEnabled = false;
        }
    }
}
