/*
 * One timestamped reading that raises PropertyChanged whenever its time or value is set. Shared
 * instances are therefore changed in place, and WPF bindings on them refresh without being
 * rebound.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace LanriTia
{
  public class ClientTag : INotifyPropertyChanged
  {
    private DateTime itime;
    private double ivalue;

    [Display(Name = "序号")]
    public int no { get; set; }

    [Display(Name = "时间")]
    public DateTime curtime
    {
      get
      {
        return this.itime;
      }
      set
      {
        this.itime = value;
        // Raised on every set, even when the value is unchanged.
        this.NotifyPropertyChanged("curtime");
      }
    }

    [Display(Name = "温度")]
    public double t
    {
      get
      {
        return this.ivalue;
      }
      set
      {
        this.ivalue = value;
        this.NotifyPropertyChanged("t");
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public void NotifyPropertyChanged(string propertyName)
    {
      // With no subscriber the event field is null, so invoking it would throw.
      if (this.PropertyChanged == null)
        return;
      this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
