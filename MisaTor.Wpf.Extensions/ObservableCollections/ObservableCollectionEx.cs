using System.Collections.ObjectModel;

namespace MisaTor.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// The observable collection that the view models bind their lists to.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
