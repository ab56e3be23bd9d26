/*
 * Adds bulk insert and remove to an observable collection. Each call changes the wrapped list in
 * one step and then raises a single reset notification, not one event per element. This relies on
 * the inner Items list being a List<T>.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace ProfileEditor.UserControls.Import
{
    public class ObservableCollectionAdv<T> : ObservableCollection<T>
    {
        public new void RemoveRange(int index, int count)
        {
            CheckReentrancy();

            (Items as List<T>).RemoveRange(index, count);

            OnReset();            
        }
        
        public new void InsertRange(int index, IEnumerable<T> collection)
        {
            CheckReentrancy();

            (Items as List<T>).InsertRange(index, collection);
            
            OnReset();            
        }

        private void OnReset()
        {
            OnPropertyChanged("Count");
            OnPropertyChanged("Item[]");
            // Reset tells listeners to rebuild their view from the whole list, because the change
            // spans many items at once.
            OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
        }

        private void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
