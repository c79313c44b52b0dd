using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Base of every entity: a row with a numeric key. Properties that forms and view models
    /// watch tell of their changes through PropertyChanged.
    /// </summary>
    public abstract class DomainObject : INotifyPropertyChanged
    {
        public long Id { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores a watched property's value and tells of the change, also when the value is the same.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
