/*
 * View for a configuration grid: column header texts, a view model link, and row operations
 * addressed by row handle, such as revert, delete and marking by edit state.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViConfiguration
    {
        string ChangingDateHeader { get; }
        string ConfigNameHeader { get; }
        string CurrentValueHeader { get; }
        string DatatypeHeader { get; }
        string DefaultValueHeader { get; }
        bool IsVisible { get; }
        string LastValueHeader { get; }
        IVmViConfiguration ViewModel { get; set; }

        void ConfigElementChanged(IConfigElement aChangedElement);

        void RevertElemet(int aRowHandle, IConfigElement aElement2Revert2);

        void DataChanged();
        void DeleteElement(int aRowHandle);

        void Initialize();

        void MarkRow(EConfigEditState aEditState, int aRowHandle);

        /// <summary>
        /// Sets an error message on the focused row's cell in the column with the given header.
        /// </summary>
        void SetFocusedRowCellErrorState(string aColumHeader, string aErrorMessage);
    }
}
