/*
 * Builds and drives a rolling time-series chart. InitChart or RefreshChartAxis must run first: it
 * stores the window size, sample period and value floor in shared fields, and adds the linear Y
 * axis at Axes[0] and the date-time X axis at Axes[1]. UpdataLineSeries relies on that order when
 * it casts the axes back. InitChartLineSeries binds a LinePoints collection to a line series, and
 * each UpdataLineSeries call appends one sample, stretches both axes around it and drops the
 * oldest sample once the window is full. LinePoint and ColumnPoint raise change notifications so
 * bound series redraw, and compare by value so LINQ Max can find the highest sample.
 */
using System;
using System.Linq;
using System.Windows.Controls.DataVisualization;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace TimeSerialTrendLine
{
    public class TimeLineSeries
    {
        // X 轴的间隔时间
        private int MaxPoints =10; 
        /// <summary>
        /// Seconds between samples; with MaxPoints it sets the visible span, e.g. 10 points at 2
        /// seconds show 20 seconds.
        /// </summary>
        private int TimerFreq = 2;  
        /// <summary>
        /// UpdataLineSeries does not add samples at or below this value.
        /// </summary>
        private double MinValue;

        /// <summary>
        /// Binds the series to each LinePoint's key (time) and value; because Points is observable,
        /// later additions redraw without re-binding.
        /// </summary>
        public void InitChartLineSeries(Chart cur,LinePoints Points)
        {
            LineSeries lineseries = new LineSeries
            {
                IndependentValueBinding = new Binding("key"),
                DependentValueBinding = new Binding("value"),
                Title = null,
                VerticalAlignment = System.Windows.VerticalAlignment.Stretch,
                ItemsSource = Points
            };
            cur.Series.Add(lineseries);
        }

        /// <summary>
        /// Same as the line series, except the categories come from each ColumnPoint's title.
        /// </summary>
        public void InitChartLineColumnSeries(Chart cur, ColumnPoints Points)
        {
            ColumnSeries lineseries = new ColumnSeries
            {
                IndependentValueBinding = new Binding("title"),
                DependentValueBinding = new Binding("value"),
                Title = null,
                VerticalAlignment = System.Windows.VerticalAlignment.Stretch,
                ItemsSource = Points
            };
            cur.Series.Add(lineseries);
        }


        /// <summary>
        /// Stores the settings UpdataLineSeries reads, then adds the Y axis before the X axis so
        /// they sit at indexes 0 and 1.
        /// </summary>
        public void InitChart(int iTimerFreq, int iMaxPoints, int Interval, double iMinValue, Chart cur)
        {
            MinValue = iMinValue;
            MaxPoints = iMaxPoints;
            TimerFreq = iTimerFreq;
            //加载X，y轴
            LinearAxis yAxis = new LinearAxis
            {
                Orientation = AxisOrientation.Y,
                ShowGridLines = true
            };
            cur.Axes.Add(yAxis);

            DateTime dt;
            DateTimeAxis dta = new DateTimeAxis
            {
                Orientation = AxisOrientation.X,
                Location = AxisLocation.Bottom,
            };
 
            Style DateTimeStyle = new Style(typeof(DateTimeAxisLabel));
            // "HH" is the 24-hour clock, so an afternoon time such as 13:05:00 keeps its hour.
            DateTimeStyle.Setters.Add(new Setter(DateTimeAxisLabel.StringFormatProperty, "{0:HH:mm:ss}"));
            dta.AxisLabelStyle = DateTimeStyle;


            // Spans up to 300 seconds get second ticks and longer ones minute ticks; e.g. 2 s ×
            // 100 points = 200 s uses seconds.
            if (TimerFreq * MaxPoints <= 300)
            {
                dta.IntervalType = DateTimeIntervalType.Seconds;
            }
            else
            {
                dta.IntervalType = DateTimeIntervalType.Minutes;
            }


            // The X window starts now and covers exactly MaxPoints samples at TimerFreq seconds
            // each.
            dt = DateTime.Now;
            dta.Minimum = dt;
            dta.Maximum = dt.AddSeconds(MaxPoints * TimerFreq);

            cur.Axes.Add(dta);


            // Zero width and height hide the legend, which has nothing to show since the series
            // have no title.
            Style legendStyle = new Style(typeof(Legend));
            legendStyle.Setters.Add(new Setter(Legend.WidthProperty, 0.0));
            legendStyle.Setters.Add(new Setter(Legend.HeightProperty, 0.0));
            cur.LegendStyle = legendStyle;

        }


        /// <summary>
        /// Clears the old axes and rebuilds both in the same order as InitChart, so new settings
        /// take effect; the series and legend style are left untouched.
        /// </summary>
        public void RefreshChartAxis(int iTimerFreq, int iMaxPoints, int Interval, double iMinValue, Chart cur)
        {
            cur.Axes.Clear();
            MinValue = iMinValue;
            MaxPoints = iMaxPoints;
            TimerFreq = iTimerFreq;
       
            
            //加载X，y轴
            LinearAxis yAxis = new LinearAxis
            {
                Orientation = AxisOrientation.Y,
                ShowGridLines = true
            };
            cur.Axes.Add(yAxis);

            DateTime dt;

            DateTimeAxis dta = new DateTimeAxis
            {
                Orientation = AxisOrientation.X,
                Location = AxisLocation.Bottom,
            };

            Style DateTimeStyle = new Style(typeof(DateTimeAxisLabel));
            DateTimeStyle.Setters.Add(new Setter(DateTimeAxisLabel.StringFormatProperty, "{0:HH:mm:ss}"));
            dta.AxisLabelStyle = DateTimeStyle;

            // X 轴按时间间隔显示时间轴文本
            if (TimerFreq * MaxPoints <= 300)
            {
                dta.IntervalType = DateTimeIntervalType.Seconds;
                // One tick every five samples, e.g. TimerFreq 2 gives a 10-second tick.
                dta.Interval = TimerFreq * 5;
            }
            else
            {
                dta.IntervalType = DateTimeIntervalType.Minutes;
                // Integer math giving roughly two ticks over the span: 2 s × 400 points = 800 s,
                // 800/60 = 13, 13/2 = 6 minutes.
                dta.Interval = TimerFreq*MaxPoints/60/2;
            }
           
           
            dt = DateTime.Now;
            dta.Minimum = dt;
            dta.Maximum = dt.AddSeconds(MaxPoints * TimerFreq);

         
            cur.Axes.Add(dta);


        }


        /// <summary>
        /// Call once per sample. A value is added only while the collection holds no more than
        /// MaxPoints and the value exceeds MinValue. The axes are then widened, recentred for a
        /// first point, or slid forward once the window fills.
        /// </summary>
        public void UpdataLineSeries(double curvalue, LinePoints Points, ref Chart ChartPlant)
        {
            DateTime dt;
            //当点的数值小于时间段数最大时则显示点
            
            if (Points.Count <= MaxPoints && curvalue > MinValue)
            {
                //设置y轴的范围
                LinearAxis yAxis = (ChartPlant.Axes[0]) as LinearAxis;
                // Grows the Y range with a 0.1% margin, e.g. 200 raises the maximum to 200.2.
                // While the bounds are still unset the nullable comparisons are false, and the
                // single-point block below sets them.
                if (curvalue > yAxis.Maximum)
                {
                    yAxis.Maximum = curvalue + 0.001 * Math.Abs(curvalue);
                }
                if (curvalue < yAxis.Minimum)
                {
                    yAxis.Minimum = curvalue - 0.001 * Math.Abs(curvalue);
                }

                dt = DateTime.Now;
                DateTimeAxis dta = (ChartPlant.Axes[1]) as DateTimeAxis;
                // Stretches the time window so the new sample's timestamp falls inside it.
                if (dt > dta.Maximum)
                {
                    dta.Maximum = dt;
                }
                if (dt < dta.Minimum)
                {
                    dta.Minimum = dt;
                }
                //在时间段数最大值前更新图点
                Points.Add(new LinePoint
                {
                    key = DateTime.Now,
                    value = curvalue
                });

            }

            //当点数等于一时
            if (Points.Count == 1)
            {
                // With one sample there is no range yet, so the axis is centred on it with a 0.2%
                // margin: 50 gives 49.9 to 50.1, -50 gives -50.1 to -49.9, and 0 gives -0.998 to
                // 0.002. This runs on every call while only one sample is held.
                LinearAxis yAxis = (ChartPlant.Axes[0]) as LinearAxis;
                if (Points[0].value > yAxis.Maximum)
                {
                    if (Points[0].value > 0)
                        yAxis.Maximum = 1.002 * Points[0].value;
                    if (Points[0].value == 0)
                        yAxis.Maximum = 0.002;
                    if (Points[0].value < 0)
                        yAxis.Maximum = 0.998 * Points[0].value;
                }
                if (Points[0].value > 0)
                {
                    yAxis.Minimum = 0.998 * Points[0].value;
                    yAxis.Maximum = 1.002 * Points[0].value;
                }
                if (Points[0].value == 0)
                {
                    yAxis.Minimum = -0.998;
                    yAxis.Maximum = 0.002;
                }
                if (Points[0].value < 0)
                {
                    yAxis.Minimum = 1.002 * Points[0].value;
                    yAxis.Maximum = 0.998 * Points[0].value;
                }


                //根据时间设置X轴的范围
                DateTimeAxis dta = (ChartPlant.Axes[1]) as DateTimeAxis;
                // The cast needs the first point to carry a time, which every point added here
                // does.
                dt = (DateTime)(Points[0].key);
                if (dt > dta.Maximum)
                {
                    dta.Maximum = dt.AddSeconds(MaxPoints * TimerFreq);
                }

                // The window restarts at the first sample and spans MaxPoints × TimerFreq seconds.
                dta.Minimum = dt;
                dta.Maximum = dt.AddSeconds(MaxPoints * TimerFreq);
            }

            //当点数达到时间段数最大值时，删除一个点，并更新X轴的范围
            if (Points.Count >= MaxPoints)
            {
                // Adding the MaxPoints-th sample removes the oldest, so between calls the
                // collection settles at MaxPoints − 1 items; e.g. with 10, the tenth add leaves
                // nine.
                Points.RemoveAt(0);
                DateTimeAxis dta = (ChartPlant.Axes[1]) as DateTimeAxis;
                // The X window's left edge follows the new oldest sample.
                dta.Minimum = Points[0].key;

                //更新y轴的范围
                LinearAxis yAxis = (ChartPlant.Axes[0]) as LinearAxis;
                // Max compares LinePoints through CompareTo, so it returns the sample with the
                // largest value. Only the maximum is pulled down, to 0.2% above that value; the
                // minimum stays as is.
                double top = Points.Max().value;
                if (yAxis.Maximum > top + 0.002 * Math.Abs(top))
                {
                    yAxis.Maximum = top + 0.002 * Math.Abs(top);
                }

            }

        }






    }


    /// <summary>
    /// Observable so a bound series redraws as UpdataLineSeries adds and removes samples.
    /// </summary>
    public class LinePoints : ObservableCollection<LinePoint> { }
    

    /// <summary>
    /// One time-stamped sample; the key and value names match the line series bindings.
    /// </summary>
    public class LinePoint : INotifyPropertyChanged,IComparable
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private double ivalue;
        public double value
        {
            get { return this.ivalue; }
            set
            {
                this.ivalue = value;
                this.NotifyPropertyChanged("value");
            }
        }

        private DateTime? ikey;
        /// <summary>
        /// Nullable, though UpdataLineSeries casts it back to DateTime and so needs it set.
        /// </summary>
        public DateTime? key 
        {
            get { return this.ikey; }
            set
            {
                this.ikey = value;
                this.NotifyPropertyChanged("key");
            }
        }    
        
        /// <summary>
        /// Raises PropertyChanged so a bound chart picks up in-place edits of key or value.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Orders by value alone, ignoring the timestamp; any other type throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is LinePoint)
            {
                LinePoint temp = (LinePoint)obj;
                return this.value.CompareTo(temp.value);
            }
            throw new ArgumentException("Object is not a LinePoint");
        }
    }


    /// <summary>
    /// Observable collection bound by InitChartLineColumnSeries.
    /// </summary>
    public class ColumnPoints : ObservableCollection<ColumnPoint> { }


    /// <summary>
    /// A titled value for column series: title is the category and value the bar height.
    /// </summary>
    public class ColumnPoint : INotifyPropertyChanged,IComparable
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private double ivalue;
        public double value
        {
            get { return this.ivalue; }
            set
            {
                this.ivalue = value;
                this.NotifyPropertyChanged("value");
            }
        }

        private string ititle;
        public string title
        {
            get { return this.ititle; }
            set
            {
                this.ititle = value;
                this.NotifyPropertyChanged("title");
            }
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Orders by value alone; any other type throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is ColumnPoint)
            {
                ColumnPoint temp = (ColumnPoint)obj;
                return this.value.CompareTo(temp.value);
            }
            throw new ArgumentException("Object is not a LinePoint");
        }
    }




}
