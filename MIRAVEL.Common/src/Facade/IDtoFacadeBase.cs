/*
 * Facade that raises PropertyChanged and checks a business object against its class name and
 * optional ids.
 */
using System;
using System.ComponentModel;

namespace MIRAVEL.Common.Facade
{
    public interface IDtoFacadeBase : INotifyPropertyChanged
    {
        bool VerifyBusinessObject(Object aBusinessObject, string aBusinessClassName, long? aBusinessObjectId, long? aFacadeIdProperty, Boolean aFirePropertyChanged);
    }
}
