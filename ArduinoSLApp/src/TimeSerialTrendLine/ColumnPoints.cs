/*
 * An observable list of ColumnPoint items, so bindings hear of additions and removals.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;

namespace TimeSerialTrendLine
{
    public class ColumnPoints : ObservableCollection<ColumnPoint>
    {
        public ColumnPoints()
        {
        }
    }

}
