/*
 * Observable reading list, so bound grids see each add and removal.
 */
using System.Collections.ObjectModel;

namespace LanriTia
{
  public class ClientTags : ObservableCollection<ClientTag>
  {
  }
}
