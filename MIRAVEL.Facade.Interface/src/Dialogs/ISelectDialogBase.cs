/*
 * Contract for a modal selection dialog over a generic list, returned by
 * SelectDialogBase.GetInstance. Each ShowModal overload takes a caption, a text and an IList<T>,
 * and it returns a value of the item type T.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Collections;
using MIRAVEL.Gui.Interface.Dialogs;
using System.Drawing;

namespace MIRAVEL.Facade.Interface.Dialogs
{
    public interface ISelectDialogBase
    {
        T ShowModal<T>(string aCaption, string text, EDlgIcons? dialogIcon, IList<T> aList, StringList aIconList, bool aForceShow, string captionProperty);
        T ShowModal<T>(string aCaption, string text, IList<T> aList, string captionProperty);
        T ShowModal<T>(string aCaption, string text, IList<T> aList, bool aForceShow, string captionProperty);
        T ShowModal<T>(string aCaption, string aText, EDlgIcons? aDialogIcon, IList<T> aList, bool aForceShow, string aCaptionProperty);
        /// <summary>
        /// This is the only overload that takes a start position. The position is optional and
        /// defaults to null.
        /// </summary>
        T ShowModal<T>(string aCaption, string text, IList<T> aList, Point? aStartPosition = null);
    }
}
