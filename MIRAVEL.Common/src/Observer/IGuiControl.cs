/*
 * Control with editable text that reacts to property-change and subject-change notifications.
 */
using System;
using System.ComponentModel;

namespace MIRAVEL.Common.Observer
{
    public interface IGuiControl
    {
        string ControlText { get; set; }

        void OnPropertyChanged(object sender, PropertyChangedEventArgs e); 

        void OnSubjectChanged(Object sender);
    }
}
