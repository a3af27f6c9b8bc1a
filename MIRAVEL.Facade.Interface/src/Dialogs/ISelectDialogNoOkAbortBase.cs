/*
 * Contract for a modal selection dialog with a single ShowModal. Its icon list, caption property
 * and force-show flag default to null, null and false.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Collections;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Facade.Interface.Dialogs
{
    public interface ISelectDialogNoOkAbortBase
    {
        T ShowModal<T>(string aCaption, string aText, EDlgIcons? aDialogIcon, IList<T> aList, StringList aIconList = null, string aCaptionProperty = null, bool aForceShow = false);
    }
}
