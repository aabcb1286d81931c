using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MelvinixDataLib
{
    /// <summary>
    /// Base of the mapped entities: raises property-change notifications so that bound grids and
    /// editors follow what the code sets.
    /// </summary>
    public abstract class Entity : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(name));
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
