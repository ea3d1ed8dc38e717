/*
 * Holds a numeric value with an optional time key for a line chart, raising PropertyChanged on
 * every set and ordering points by value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
namespace TimeSerialTrendLine
{
    public class LinePoint : INotifyPropertyChanged, IComparable
    {
        public event PropertyChangedEventHandler PropertyChanged = null;
        private double ivalue;
        /// <summary>
        /// The key is nullable, so a point may carry no time at all.
        /// </summary>
        private DateTime? ikey;
        public double value
        {
            get { return this.ivalue; }
            set { ivalue = value; NotifyPropertyChanged("value"); }
        }
        public DateTime? key
        {
            get { return this.ikey; }
            set { ikey = value; NotifyPropertyChanged("key"); }
        }
        public void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Sorting uses value alone, never key, so sorted points need not be in time order; null or
        /// other types throw ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is LinePoint)
            {
                LinePoint otherTemperature = (LinePoint)obj;
                return this.value.CompareTo(otherTemperature.value);
            }
            else
                throw new ArgumentException("Object is not a LinePoint");
        }
               
    }
}
