using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DranoVex.Structures
{
    /// <summary>
    /// Base of the settings classes. Their setters go through SetProperty, which stores a changed
    /// value, marks the object dirty and raises PropertyChanged; storing the same value again
    /// changes nothing.
    /// </summary>
    public class BasePropertyAwareClass : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// True once any property has been given a new value; the owner clears it after a save.
        /// </summary>
        public bool IsDirty { get; set; }

        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;

            field = value;
            IsDirty = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
