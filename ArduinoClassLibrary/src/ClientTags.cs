/*
 * An observable list of ClientTag readings that raises collection-change notifications.
 */
using System.Collections.ObjectModel;

namespace ArduinoClassLibrary
{
    public class ClientTags : ObservableCollection<ClientTag>
    {
    }
}
