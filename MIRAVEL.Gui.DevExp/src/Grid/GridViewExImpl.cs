/*
 * Holds the save and restore logic for selection, focus and scroll position of a GridView, so
 * several view classes can share it. SaveSelectedRows takes a snapshot that the two restore
 * methods apply later. Other members pass straight through to the wrapped view.
 */
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using MIRAVEL.Gui.Interface.Grid;

namespace MIRAVEL.Gui.DevExp.Grid
{
    public class GridViewExImpl : IGridViewEx
    {
        private readonly GridView m_GridView;
        /// <summary>
        /// Raw row handles, so after regrouping or resorting they mark positions rather than the
        /// same data items.
        /// </summary>
        private int[] m_SaveSelectedRows;
        /// <summary>
        /// Despite its name, this holds a data-source index, which RestoreSelectedRows maps back to
        /// a row handle.
        /// </summary>
        private int m_SaveFocusedRowHandle;
        private int m_SaveTopRowIndex;

        public GridViewExImpl(GridView aGridView)
        {
            m_GridView = aGridView;
        }

        /// <summary>
        /// Speichert die selektierten Zeilen und die FocusedRowHandle.
        /// </summary>
        public void SaveSelectedRows()
        {
            m_SaveSelectedRows = m_GridView.GetSelectedRows();
            // Converting to a data-source index lets focus return to the same item even if the
            // view order changes.
            m_SaveFocusedRowHandle = m_GridView.GetDataSourceRowIndex(m_GridView.FocusedRowHandle);
            m_SaveTopRowIndex = m_GridView.TopRowIndex;
        }

        /// <summary>
        /// Stellt die selektierten Zeilen und die FocusedRowHandle wieder her.
        /// </summary>
        public void RestoreSelectedRows()
        {
            if (m_SaveSelectedRows != null)
            {
                // Begin/EndSelection batch the changes into a single selection update.
                m_GridView.BeginSelection();
                m_GridView.ClearSelection();
                foreach (var lRowHandle in m_SaveSelectedRows)
                {
                    m_GridView.SelectRow(lRowHandle);
                }

                m_GridView.EndSelection();
            }

            // Runs even if nothing was saved. In that case index 0 is mapped to a handle.
            m_GridView.FocusedRowHandle = m_GridView.GetRowHandle(m_SaveFocusedRowHandle);
            m_GridView.TopRowIndex = m_SaveTopRowIndex;
        }

        /// <summary>
        /// Stellt die zuerst selektierte Zeile wieder her.
        /// </summary>
        public void RestoreFirstSelectedRow()
        {
            if (m_SaveSelectedRows != null && m_SaveSelectedRows.Any())
            {
                m_GridView.BeginSelection();
                m_GridView.ClearSelection();
                m_GridView.SelectRow(m_SaveSelectedRows[0]);
                m_GridView.EndSelection();
                // Here focus uses the saved raw handle, not the data-source index.
                m_GridView.FocusedRowHandle = m_SaveSelectedRows[0];
            }

            m_GridView.TopRowIndex = m_SaveTopRowIndex;
        }

        /// <summary>
        /// Selektiert eine Zeile per Data-Instanz.
        /// </summary>
        public void SelectRowByData(object aDataRow)
        {
            // Loop indexes are used as row handles, so only handles 0 to RowCount-1 are searched.
            for (var i = 0; i < m_GridView.RowCount; i++)
            {
                var lRow = m_GridView.GetRow(i);
                // Reference equality: only the same instance matches, not an equal copy. If
                // nothing matches, selection and focus stay as they are.
                if (aDataRow == lRow)
                {
                    m_GridView.ClearSelection();
                    m_GridView.SelectRow(i);
                    m_GridView.FocusedRowHandle = i;
                    return;
                }
            }
        }

        /// <inheritdoc />
        public int[] GetSelectedRows()
        {
            return m_GridView.GetSelectedRows();
        }

        /// <inheritdoc />
        public void ClearSelection()
        {
            m_GridView.ClearSelection();
        }

        /// <inheritdoc />
        public void SelectRow(int aRowHandle)
        {
            m_GridView.SelectRow(aRowHandle);
        }

        /// <inheritdoc />
        public object GetRow(int aRowHandle)
        {
            return m_GridView.GetRow(aRowHandle);
        }

        #region Implementation of IGridViewEx
        public void RefreshData()
        {
            m_GridView.RefreshData();
        }

        public object DataSource => m_GridView.DataSource;
        public int RowCount => m_GridView.RowCount;
        #endregion

        public void BestFitColumns() => m_GridView.BestFitColumns();
    }
}
