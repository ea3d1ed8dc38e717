/*
 * Defines a numbered, timestamped temperature reading that reports property changes to bindings,
 * and an observable collection type for holding such readings.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace LanriTia
{
    /// <summary>
    /// Adds nothing to ObservableCollection; it gives the collection a named type, and adds and
    /// removals still raise collection-change events.
    /// </summary>
    public class ClientTags : ObservableCollection<ClientTag>
    {
        
    }
    public class ClientTag : INotifyPropertyChanged
    {
        /// <summary>
        /// Unlike curtime and t, setting no raises no change event, so a bound view will not
        /// refresh when it changes.
        /// </summary>
        [Display(Name = "序号")]
        public int no 
        { get; set; }

        private DateTime itime;
        [Display(Name = "时间")]
        public DateTime curtime
        {
            get { return itime;}
            set
            {
                // Raises the event on every set, even when the new value equals the old one.
                itime = value;
                NotifyPropertyChanged("curtime");
            }
        }

        private double ivalue;
        [Display(Name = "温度")]
        public double t
        {
            get { return ivalue; }
            set
            {
                ivalue = value;
                NotifyPropertyChanged("t");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
