// Stand-in for PropertyTools: Observable, a base class that raises PropertyChanged when a property's value changes.
using System.Collections.Generic;
using System.ComponentModel;

namespace PropertyTools
{
    public abstract class Observable : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Sets the field and raises PropertyChanged, unless the value is the one it holds; true when it changed.</summary>
        protected bool SetValue<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
