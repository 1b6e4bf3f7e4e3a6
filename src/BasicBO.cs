using System;
using System.ComponentModel;

namespace Utils
{
    /// <summary>
    /// Base of the business objects: each setter reports a real change, and PropertyChanged
    /// carries it to the handlers with the field's name.
    /// </summary>
    public abstract class BasicBO : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void onChange(Enum campo)
        {
            // The enum's members are named as the properties.
            Updated(campo.ToString());
        }

        protected void Updated(String campo)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(campo));
        }
    }
}
