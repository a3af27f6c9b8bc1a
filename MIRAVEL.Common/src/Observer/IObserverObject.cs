/*
 * Observer with a settable subject that must implement INotifyPropertyChanged, plus subject
 * release.
 */
using System.ComponentModel;

namespace MIRAVEL.Common.Observer
{
    public interface IObserverObject<T> : IObserverDropSubject where T : INotifyPropertyChanged
    {
        T Subject
        {
            get;
            set;
        }
    }
}
