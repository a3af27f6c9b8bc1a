/*
 * Declares row selection and row access for a grid through integer row handles, plus saving the
 * selection and restoring it later.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Grid
{
    public interface IGridViewEx
    {
        /// <summary>
        /// The save call and the two restore calls take no arguments, so the implementer holds the
        /// saved selection between those calls.
        /// </summary>
        void SaveSelectedRows();
        void RestoreSelectedRows();
        void RestoreFirstSelectedRow();
        void SelectRowByData(object aDataRow);
        int[] GetSelectedRows();
        void ClearSelection();
        void SelectRow(int aRowHandle);
        object GetRow(int aRowHandle);
        void RefreshData();
        object DataSource { get; }
        int RowCount { get; }
    }
}
