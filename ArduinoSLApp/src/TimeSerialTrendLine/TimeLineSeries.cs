/*
 * Builds and feeds a rolling time-series chart. InitChart adds a numeric y-axis and a clock-time
 * x-axis spanning MaxPoints polls of TimerFreq seconds, InitChartLineSeries or
 * InitChartLineColumnSeries attach a series bound to a point collection, and UpdataLineSeries is
 * called per reading to append it and stretch or slide the axes. The update code finds the axes by
 * position, so the y-axis must be Axes[0] and the x-axis Axes[1], the order in which InitChart and
 * RefreshChartAxis add them. RefreshChartAxis rebuilds both axes with new settings and explicit
 * tick intervals. MaxPoints, TimerFreq and MinValue are shared state written by either init method
 * and read by the update.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Data;

namespace TimeSerialTrendLine
{
    public class TimeLineSeries
    {
        /// <summary>
        /// Window length in points; with TimerFreq it sets the x-axis span, e.g. 10 points × 2 s =
        /// 20 s, and it triggers the oldest-point removal in UpdataLineSeries.
        /// </summary>
        private int MaxPoints = 10; //Maximum data point number
        private int TimerFreq = 2;  //轮询周期，单位：秒   
        /// <summary>
        /// Readings must exceed this to be plotted; it stays 0 until InitChart or RefreshChartAxis
        /// sets it, so until then zero and negative readings are skipped.
        /// </summary>
        private double MinValue; 

        /// <summary>
        /// 时间序列折线Series,绑定ChartPlant
        /// </summary>
        /// <param name="cur"></param>
        public void InitChartLineSeries(Chart cur, LinePoints Points)
        {
            //1. 时间序列折线线条
            LineSeries linedata = new LineSeries();
            // Binds by property name, so the point items must expose properties named key and
            // value.
            linedata.IndependentValueBinding = new Binding("key"); // 在lineseriel线条上绑定x轴
            linedata.DependentValueBinding = new Binding("value"); // 在lineseriel线条上绑定y轴
            linedata.Title = null; // 隐藏线条的图例
            linedata.VerticalAlignment = VerticalAlignment.Center;
            // 绑定ObservableCollection作为线条上的数据集
            linedata.ItemsSource = Points;
            cur.Series.Add(linedata);
        }
        public void InitChartLineColumnSeries(Chart cur, ColumnPoints Points)
        {
            //1. 时间序列折线线条
            ColumnSeries linedata = new ColumnSeries();
            // Categories come from each item's title property rather than a time key.
            linedata.IndependentValueBinding = new Binding("title"); // 在lineseriel线条上绑定x轴
            linedata.DependentValueBinding = new Binding("value"); // 在lineseriel线条上绑定y轴
            linedata.Title = null; // 隐藏线条的图例
            linedata.VerticalAlignment = VerticalAlignment.Center;

            // 绑定ObservableCollection作为线条上的数据集
            linedata.ItemsSource = Points;
            cur.Series.Add(linedata);
        }
        /// <summary>
        /// 初始化时间序列插件
        /// </summary>
        /// <param name="iTimerFreq"></param>
        /// <param name="iMaxPoints"></param>
        /// <param name="Interval"></param>
        /// <param name="iMinValue"></param>
        /// <param name="cur"></param>
        public void InitChart(int iTimerFreq, int iMaxPoints, int Interval, double iMinValue, Chart cur)
        {
            // Stored before the axes are built because the span and tick choice below, and later
            // UpdataLineSeries calls, read these fields.
            MinValue = iMinValue;
            MaxPoints = iMaxPoints;
            TimerFreq = iTimerFreq;
            //2. y-轴
            LinearAxis y = new LinearAxis();
            y.Orientation = AxisOrientation.Y;
            y.ShowGridLines = true;
            // Added first, so it becomes Axes[0], the index UpdataLineSeries reads as the y-axis.
            cur.Axes.Add(y);


            //3. x-轴
            DateTimeAxis x = new DateTimeAxis();
            x.Orientation = AxisOrientation.X;
            x.Location = AxisLocation.Bottom;
            Style DateTimeStyle = new Style(typeof(DateTimeAxisLabel));
            // 设置时间坐标轴文字
            DateTimeStyle.Setters.Add(new Setter(DateTimeAxisLabel.StringFormatProperty, "{0:HH:mm:ss}"));
            x.AxisLabelStyle = DateTimeStyle;

            // The window of TimerFreq × MaxPoints seconds picks the tick unit: 2 × 10 = 20 gives
            // seconds, while 5 × 120 = 600 gives minutes.
            if (TimerFreq*MaxPoints <= 300)  // 监控时间小于5分钟，按秒刷新
            {
                x.IntervalType = DateTimeIntervalType.Seconds;
            }
            else
            {
                x.IntervalType = DateTimeIntervalType.Minutes; //监控时间以分钟刷新
            }
            DateTime now = DateTime.Now;
            // Starts the window at the current time; UpdataLineSeries moves it to the first
            // point's time once that point exists.
            x.Minimum = now;
            x.Maximum = now.AddSeconds(MaxPoints*TimerFreq);
            // Added second, making it Axes[1].
            cur.Axes.Add(x);

            // hide legend
            Style legendStyle = new Style(typeof(Legend));
            // A zero-size legend hides the legend for every series on this chart.
            legendStyle.Setters.Add(new Setter(Legend.WidthProperty, (double) 0));
            legendStyle.Setters.Add(new Setter(Legend.HeightProperty, (double) 0));
            cur.LegendStyle = legendStyle;
        }

        /// <summary>
        /// RefreshChartAxis
        /// </summary>
        /// <param name="iTimerFreq"></param>
        /// <param name="iMaxPoints"></param>
        /// <param name="Interval"></param>
        /// <param name="iMinValue"></param>
        /// <param name="cur"></param>
        public void RefreshChartAxis(int iTimerFreq, int iMaxPoints, int Interval, double iMinValue, Chart cur)
        {
          // Removes the old axes so the new pair land again at indexes 0 and 1; attached series
          // and the legend style are not touched.
          cur.Axes.Clear();
            
            MinValue = iMinValue;
            MaxPoints = iMaxPoints;
            TimerFreq = iTimerFreq;
            //2. y-轴
            LinearAxis y = new LinearAxis();
            y.Orientation = AxisOrientation.Y;
            y.ShowGridLines = true;
            cur.Axes.Add(y);


            //3. x-轴
            DateTimeAxis x = new DateTimeAxis();
            x.Orientation = AxisOrientation.X;
            x.Location = AxisLocation.Bottom;
            Style DateTimeStyle = new Style(typeof(DateTimeAxisLabel));
            // 设置时间坐标轴文字
            DateTimeStyle.Setters.Add(new Setter(DateTimeAxisLabel.StringFormatProperty, "{0:HH:mm:ss}"));
            x.AxisLabelStyle = DateTimeStyle;

            if (TimerFreq * MaxPoints <= 300)  // 监控时间小于5分钟，按秒刷新
            {
                x.IntervalType = DateTimeIntervalType.Seconds;
                // Ticks every five polls, e.g. TimerFreq 2 gives a label every 10 s.
                x.Interval = TimerFreq * 5;// timerfreq = 轮询时间 = 2,
            }
            else
            {
                x.IntervalType = DateTimeIntervalType.Minutes; //监控时间以分钟刷新
                // Integer division truncates: a 600 s window gives 600/60/2 = 5-minute ticks,
                // while a 310 s window gives 5/2 = 2.
                x.Interval = TimerFreq * MaxPoints / 60/2;
            }
            DateTime now = DateTime.Now;
            x.Minimum = now;
            x.Maximum = now.AddSeconds(MaxPoints * TimerFreq);
            cur.Axes.Add(x);
        }


        /// <summary>
        /// update the Chart line if have new point
        /// </summary>
        /// <param name="curvalue"></param>
        /// <param name="Points"></param>
        /// <param name="ChartPlant"></param>
        public void UpdataLineSeries(double curvalue, LinePoints Points, ref Chart ChartPlant)
        {
            // Only readings above MinValue are added; a rejected reading still runs the two blocks
            // below.
            if (Points.Count <= MaxPoints && curvalue > MinValue) // 若小于最大坐标值
            {
                // Assumes Axes[0] is the LinearAxis added by InitChart or RefreshChartAxis; a null
                // Maximum or Minimum makes the lifted comparisons false, so an auto-scaled bound
                // is left alone.
                var yAxis = ChartPlant.Axes[0] as LinearAxis; 
                //若超上限，则扩大上限
                if (curvalue > yAxis.Maximum && yAxis.Maximum != null)
                {
                    // Adds a 0.1% margin above the new peak, e.g. 25 against a top of 24 gives
                    // 25.025.
                    yAxis.Maximum = curvalue + 0.001 * Math.Abs(curvalue);
                }
                //低于下限，则扩大下限
                if (curvalue < yAxis.Minimum && yAxis.Minimum != null)
                {
                    yAxis.Minimum = curvalue - 0.001 * Math.Abs(curvalue);
                }

                //刷新时间坐标范围
                DateTime cur_time = DateTime.Now;
                var xAxis = ChartPlant.Axes[1] as DateTimeAxis;
                // Stretches the x window to include the current time rather than sliding it;
                // sliding happens in the trim block below.
                if (cur_time > xAxis.Maximum)
                    xAxis.Maximum = cur_time;
                if(cur_time < xAxis.Minimum)
                    xAxis.Minimum = cur_time;

                //添加最新的数据点
                Points.Add(new LinePoint() { key = DateTime.Now, value = curvalue });
            }
            // Runs whenever exactly one point is held, including later calls whose readings were
            // rejected, and re-centres both axes on that point.
            if (Points.Count == 1) // 第一次添加数据点
            {
                // 设定y坐标轴范围："第一个数值+98% / "+2% "
                var yAxis= ChartPlant.Axes[0] as LinearAxis;
                if (Points[0].value > yAxis.Maximum && yAxis.Maximum != null)
                {
                    if (Points[0].value > 0)
                    {
                        yAxis.Maximum = 1.002*Points[0].value;
                    }
                    if (Points[0].value == 0)
                    {
                        yAxis.Maximum = 0.002;
                    }
                    if (Points[0].value < 0)
                    {
                        yAxis.Maximum = 0.998*Points[0].value;                      
                    }
                }
                // The sign cases set a ±0.2% band around the first value, swapping the factors for
                // negatives so Minimum stays below Maximum: 25 gives 24.95 to 25.05, and -10 gives
                // -10.02 to -9.98.
                if (Points[0].value > 0)
                {
                    yAxis.Minimum = 0.998*Points[0].value;
                    yAxis.Maximum = 1.002*Points[0].value;
                }
                if (Points[0].value == 0)
                {
                    // A zero first value gets a fixed -0.998 to 0.002 range, since a percentage of
                    // zero would collapse the band.
                    yAxis.Minimum = -0.998;
                    yAxis.Maximum = 0.002;
                }
                if (Points[0].value < 0)
                {
                    yAxis.Minimum =  1.002 * Points[0].value;
                    yAxis.Maximum =  0.998 * Points[0].value;
                }
                var xAxis = ChartPlant.Axes[1] as DateTimeAxis;
                //设定x坐标轴范围

                DateTime cur_Time = (DateTime) Points[0].key;
                // Raising Maximum first when the point lies past it keeps the new Minimum from
                // being set above the current Maximum.
                if (cur_Time > xAxis.Maximum)
                    xAxis.Maximum = cur_Time.AddSeconds(MaxPoints* TimerFreq);
                xAxis.Minimum = cur_Time;
                // The window restarts at the first point and spans MaxPoints × TimerFreq seconds.
                xAxis.Maximum = cur_Time.AddSeconds(MaxPoints*TimerFreq);
            }
            // 达到最大数据点后，移除第一个，加入最新的数据点
            if (Points.Count >= MaxPoints)
            {
                Points.RemoveAt(0);
                var xAxis = ChartPlant.Axes[1] as DateTimeAxis;
                xAxis.Minimum = Points[0].key;
                var yAxis = ChartPlant.Axes[0] as LinearAxis;
                // Max relies on LinePoint's own comparison to choose the element whose value is
                // used as the top.
                double top = Points.Max().value;
                // Only lowers the upper bound, to 0.2% above that top (25 gives 25.05); the lower
                // bound is never raised here.
                if (yAxis.Maximum > top + 0.002 * Math.Abs(top) && yAxis.Maximum!= null)
                {
                    yAxis.Maximum = top + 0.002 * Math.Abs(top);
                }
            }
        }
    }
}
