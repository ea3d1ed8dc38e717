/*
 * Holds one timestamped temperature reading and raises PropertyChanged whenever the time or
 * temperature setter runs, so that bound views refresh. The Display attributes supply the labels.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ArduinoClassLibrary
{
    public class ClientTag : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Number raises no change notification, unlike curtime and Temperature.
        /// </summary>
        [Display(Name = "序号")]
        public int Number { get; set; }

        [DisplayAttribute(Name = "时间")]
        public DateTime curtime
        {
            get
            {
                return itime;
            }
            set
            {
                // The notification fires on every assignment, even when the value is unchanged.
                itime = value;
                NotifyPropertyChanged("curtime");
            }
        }
        DateTime itime;
        [DisplayAttribute(Name = "温度")]
        public double Temperature
        {
            get
            {
                return ivalue;
            }
            set
            {
                ivalue = value;
                NotifyPropertyChanged("Temperature");
            }
        }
        double ivalue;

        public void NotifyPropertyChanged(string propertyName)
        {
            // This check skips raising the event when no handler is subscribed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
