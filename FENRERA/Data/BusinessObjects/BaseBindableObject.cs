using System;
using System.ComponentModel;

namespace FENRERA.Data.BusinessObjects
{
    /// <summary>
    /// Raises PropertyChanged for data binding. The event is not serialized, so bound controls do
    /// not travel with a serialized object.
    /// </summary>
    [Serializable]
    public abstract class BaseBindableObject : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
