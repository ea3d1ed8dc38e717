/*
 * Holds a titled numeric value for a column chart, raising PropertyChanged on every set so
 * bindings refresh, and orders points by value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
namespace TimeSerialTrendLine
{
    public class ColumnPoint : INotifyPropertyChanged, IComparable
    {
        public event PropertyChangedEventHandler PropertyChanged = null;
        private double ivalue;
        private string ititle;
        public double value
        {
            get { return this.ivalue; }
            // Notification fires even when the new value equals the old one.
            set { ivalue = value; NotifyPropertyChanged("value"); }
        }

        public string title
        {
            get { return this.ititle; }
            set { ititle = value; NotifyPropertyChanged("title"); }
        }
        public void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Compares only value and ignores title; a null or any non-ColumnPoint argument throws
        /// ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is ColumnPoint)
            {
                ColumnPoint otherTemperature = (ColumnPoint)obj;
                return this.value.CompareTo(otherTemperature.value);
            }
            else
                throw new ArgumentException("Object is not a LinePoint");
        }
               
    }
}
