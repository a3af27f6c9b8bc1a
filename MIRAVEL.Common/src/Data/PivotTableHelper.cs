/*
 * Builds cross tables from in-memory sequences and turns DataTables into lists of dynamic objects.
 * ToPivotTable groups the source by a row key and, inside each group, by a column key, writing one
 * cell per distinct column value. ToDynamicList converts each DataRow into an ExpandoObject with
 * one member per column, so the two can be chained.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;

namespace MIRAVEL.Common.Data
{
    public static class PivotTableHelper
    {
        /// <summary>
        /// Liefert eine Kreuztabelle (Pivottabelle) aus einer IEnumerable
        /// </summary>
        /// <typeparam name="T">Ursprungs-Kollektionstyp</typeparam>
        /// <typeparam name="TColumn">Zielspaltentyp</typeparam>
        /// <typeparam name="TRow">Zielzeilentyp</typeparam>
        /// <typeparam name="TData">Zellentyp</typeparam>
        /// <param name="aSource">Quell-IEnumerable</param>
        /// <param name="aColumnSelector">Spaltenauswahl</param>
        /// <param name="aRowSelector">Zeilenauswahl</param>
        /// <param name="aDataSelector">Daten-Einschränkungs-Selektor</param>
        /// <returns>Kreuztabelle</returns>
        public static DataTable ToPivotTable<T, TColumn, TRow, TData>(this IEnumerable<T> aSource,
            Func<T, TColumn> aColumnSelector, Expression<Func<T, TRow>> aRowSelector,
            Func<IEnumerable<T>, TData> aDataSelector)
        {
            var result = new DataTable();
            // The row selector must be a plain member access such as x => x.Region, because any
            // other body makes this cast throw InvalidCastException; the member's name titles the
            // first column.
            var rowName = ((MemberExpression) aRowSelector.Body).Member.Name;
            result.Columns.Add(new DataColumn(rowName));

            // Materialized once because the source is read twice, once for the column values and
            // once for the grouping.
            var source = aSource.ToList();
            // Columns keep the order in which their values first appear, and the ToString texts
            // must all differ from each other and from the row column name, or Columns.Add throws.
            List<TColumn> columns = source.Select(aColumnSelector).Distinct().ToList();

            foreach (var column in columns)
            {
                result.Columns.Add(new DataColumn(column.ToString()));
            }

            // For every column value, GroupJoin picks the group's items with that column key and
            // passes them to aDataSelector, or an empty sequence if none match, so each row gets
            // one cell per column. E.g. {A,Jan,5}, {A,Feb,3}, {B,Jan,2} summed by amount gives
            // rows A: 5, 3 and B: 2, 0.
            var rows1 = source.GroupBy(aRowSelector.Compile()).Select(aRowGroup => new
            {
                Key = aRowGroup.Key,
                Values = columns.GroupJoin(
                    aRowGroup,
                    c => c,
                    r => aColumnSelector(r),
                    (c, columnGroup) => aDataSelector(columnGroup))
            });

            foreach (var row in rows1)
            {
                DataRow dataRow = result.NewRow();
                var items = row.Values.Cast<object>().ToList();
                // The row key goes first so that the values line up with the row-name column added
                // above.
                items.Insert(0, row.Key);
                dataRow.ItemArray = items.ToArray();
                result.Rows.Add(dataRow);
            }

            return result;
        }

        /// <summary>
        /// Umwandlung eines <see cref="DataTable"/>s in eine Liste von <see cref="ExpandoObject"/>s
        /// </summary>
        /// <param name="aDataTable">Eingabetabelle</param>
        /// <returns>Dynamische Liste</returns>
        public static List<dynamic> ToDynamicList(this DataTable aDataTable)
        {
            var res = new List<dynamic>();
            foreach (DataRow dataRow in aDataTable.Rows)
            {
                dynamic toAdd = new ExpandoObject();

                res.Add(toAdd);

                foreach (DataColumn dc in aDataTable.Columns)
                {
                    // The cast exposes the ExpandoObject's members as a dictionary, so column
                    // names known only at run time become member names; null cells stay
                    // DBNull.Value.
                    IDictionary<string, object> d = (IDictionary<string, object>) toAdd;
                    d[dc.ColumnName] = dataRow[dc];
                }
            }
            return res;
        }
    }
}
